/*
 * Exposes a Java camera-configuration class and its nested SizePair class to managed code, passing
 * each call across JNI. In the managed-to-Java direction, each public method packs its arguments
 * into a stack buffer and invokes the Java virtual method named by its JNI signature through the
 * type's static `_members`, which caches the Java class and method lookups. In the Java-to-managed
 * direction, each `Get*Handler` lazily builds a delegate to an `n_*` method, which turns raw
 * handles back into managed objects and calls the virtual member, so a managed subclass can
 * override Java behaviour. Every setter returns a `DefaultConfigurator`, so calls can be chained
 * before the configurator is used as a `CameraSource.IConfigurationCallback`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsalin.Play.Services.Vision
{
	/// <summary>
	/// `DoNotGenerateAcw=true` maps this type onto the existing Java class named here instead of
	/// producing a new Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/valsalin/play/services/vision/DefaultConfigurator", DoNotGenerateAcw=true)]
	public class DefaultConfigurator : global::Java.Lang.Object, global::Com.Valsalin.Play.Services.Vision.CameraSource.IConfigurationCallback {
		/// <summary>
		/// Hides the base `class_ref` and returns the JNI class handle cached in `_members`, so the
		/// lookup is done once per type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; `transfer` says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DefaultConfigurator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/constructor[@name='DefaultConfigurator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultConfigurator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when construction starts from the Java side; creating a
			// second Java instance then would detach the wrapper from the real object.
			if (Handle != IntPtr.Zero)
				return;

			// `StartCreateInstance` allocates the Java object, `SetHandle` takes ownership of its
			// local reference, and `FinishCreateInstance` runs the Java constructor; this order
			// binds the handle before any Java code can call back into this object.
			try {
				JniObjectReference __result = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to `configure`; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_configure_Landroid_hardware_Camera_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on `Configure`; the runtime calls it when registering
		/// native methods for a managed override, and the delegate is built only once and then
		/// reused.
		/// </summary>
		static Delegate GetConfigure_Landroid_hardware_Camera_Handler ()
		{
			if (cb_configure_Landroid_hardware_Camera_ == null)
				cb_configure_Landroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Configure_Landroid_hardware_Camera_);
			return cb_configure_Landroid_hardware_Camera_;
		}

		/// <summary>
		/// Java calls this when `configure` is invoked on an object with a managed peer. Both
		/// handles are wrapped with `DoNotTransfer` because the references still belong to the Java
		/// caller. The result of the virtual `Configure` goes back as a new local reference.
		/// </summary>
		static IntPtr n_Configure_Landroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera __ret = __this.Configure (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to `setFlashMode`, created on first request.
		/// </summary>
		static Delegate cb_setFlashMode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The handler that the `Register` attribute on `SetFlashMode` refers to.
		/// </summary>
		static Delegate GetSetFlashMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFlashMode_Ljava_lang_String_ == null)
				cb_setFlashMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFlashMode_Ljava_lang_String_);
			return cb_setFlashMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into a managed string without taking over the caller's
		/// reference, then dispatches to the possibly overridden `SetFlashMode`.
		/// </summary>
		static IntPtr n_SetFlashMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __ret = __this.SetFlashMode (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to `setFocusMode`, created on first request.
		/// </summary>
		static Delegate cb_setFocusMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFocusMode_Ljava_lang_String_ == null)
				cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFocusMode_Ljava_lang_String_);
			return cb_setFocusMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Works like the flash-mode entry point: the Java string is copied to a managed string and
		/// the virtual `SetFocusMode` decides the returned configurator.
		/// </summary>
		static IntPtr n_SetFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __ret = __this.SetFocusMode (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to `setRequestedFps`; the `F` suffix matches the single
		/// float parameter.
		/// </summary>
		static Delegate cb_setRequestedFps_F;
#pragma warning disable 0169
		static Delegate GetSetRequestedFps_FHandler ()
		{
			if (cb_setRequestedFps_F == null)
				cb_setRequestedFps_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetRequestedFps_F);
			return cb_setRequestedFps_F;
		}

		/// <summary>
		/// A float crosses JNI by value, so only the receiver needs converting before the virtual
		/// call.
		/// </summary>
		static IntPtr n_SetRequestedFps_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRequestedFps (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to `setRequestedPreviewSize`; `II` marks its two int
		/// parameters.
		/// </summary>
		static Delegate cb_setRequestedPreviewSize_II;
#pragma warning disable 0169
		static Delegate GetSetRequestedPreviewSize_IIHandler ()
		{
			if (cb_setRequestedPreviewSize_II == null)
				cb_setRequestedPreviewSize_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_SetRequestedPreviewSize_II);
			return cb_setRequestedPreviewSize_II;
		}

		/// <summary>
		/// Both ints arrive by value in signature order, and `p0` and `p1` are passed on unchanged.
		/// </summary>
		static IntPtr n_SetRequestedPreviewSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRequestedPreviewSize (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera']]"
		[Register ("configure", "(Landroid/hardware/Camera;)Landroid/hardware/Camera;", "GetConfigure_Landroid_hardware_Camera_Handler")]
		public virtual unsafe global::Android.Hardware.Camera Configure (global::Android.Hardware.Camera p0)
		{
			// The method name followed by its JNI signature; `_members` uses this key to find and
			// cache the Java method ID.
			const string __id = "configure.(Landroid/hardware/Camera;)Landroid/hardware/Camera;";
			try {
				// A one-slot stack buffer holds the argument; a null `p0` is sent as a zero
				// handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A virtual invoke, so a Java subclass's override of `configure` runs instead of
				// the base method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// `TransferLocalRef` lets the wrapper take over the returned local reference, so
				// it is not leaked or released twice.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps `p0` reachable until the Java call has returned; without this, collection
				// could free its Java reference while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/method[@name='setFlashMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFlashMode", "(Ljava/lang/String;)Lcom/valsalin/play/services/vision/DefaultConfigurator;", "GetSetFlashMode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator SetFlashMode (string p0)
		{
			// The lookup key for `setFlashMode`; its return type in the signature is the
			// configurator class.
			const string __id = "setFlashMode.(Ljava/lang/String;)Lcom/valsalin/play/services/vision/DefaultConfigurator;";
			// Creates a Java string local reference from `p0`, and the `finally` block deletes it
			// even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string; local reference slots are limited, so repeated
				// calls without this could exhaust them.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/method[@name='setFocusMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFocusMode", "(Ljava/lang/String;)Lcom/valsalin/play/services/vision/DefaultConfigurator;", "GetSetFocusMode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator SetFocusMode (string p0)
		{
			// The lookup key for `setFocusMode`; apart from the name it has the same shape as the
			// flash-mode signature.
			const string __id = "setFocusMode.(Ljava/lang/String;)Lcom/valsalin/play/services/vision/DefaultConfigurator;";
			// Creates the temporary Java string for the focus mode; it is freed in the `finally`
			// block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/method[@name='setRequestedFps' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRequestedFps", "(F)Lcom/valsalin/play/services/vision/DefaultConfigurator;", "GetSetRequestedFps_FHandler")]
		public virtual unsafe global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator SetRequestedFps (float p0)
		{
			// The lookup key for `setRequestedFps`; its single float argument needs no conversion
			// or cleanup.
			const string __id = "setRequestedFps.(F)Lcom/valsalin/play/services/vision/DefaultConfigurator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Floats are stored by value, which is why the `finally` block has nothing to
				// release.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator']/method[@name='setRequestedPreviewSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setRequestedPreviewSize", "(II)Lcom/valsalin/play/services/vision/DefaultConfigurator;", "GetSetRequestedPreviewSize_IIHandler")]
		public virtual unsafe global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator SetRequestedPreviewSize (int p0, int p1)
		{
			// The lookup key for `setRequestedPreviewSize`; `(II)` declares two ints in order.
			const string __id = "setRequestedPreviewSize.(II)Lcom/valsalin/play/services/vision/DefaultConfigurator;";
			try {
				// The slot order must match the signature: `p0` fills the first int and `p1` the
				// second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator.SizePair']"
		[Register ("com/valsalin/play/services/vision/DefaultConfigurator$SizePair", DoNotGenerateAcw=true)]
		public class SizePair : global::Java.Lang.Object {
			/// <summary>
			/// Hides the outer class's `class_ref` so that it resolves to the nested Java class
			/// `DefaultConfigurator$SizePair`.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java `SizePair` handle, with `transfer` deciding who owns the
			/// reference.
			/// </summary>
			protected SizePair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator.SizePair']/constructor[@name='DefaultConfigurator.SizePair' and count(parameter)=2 and parameter[1][@type='android.hardware.Camera.Size'] and parameter[2][@type='android.hardware.Camera.Size']]"
			[Register (".ctor", "(Landroid/hardware/Camera$Size;Landroid/hardware/Camera$Size;)V", "")]
			public unsafe SizePair (global::Android.Hardware.Camera.Size p0, global::Android.Hardware.Camera.Size p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java allocation when the handle was already set during Java-side
				// construction.
				if (Handle != IntPtr.Zero)
					return;

				// The two `Camera.Size` handles are passed in constructor order, with null sent as
				// a zero handle; the same signature string must be given to both the start and
				// finish steps.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("(Landroid/hardware/Camera$Size;Landroid/hardware/Camera$Size;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance ("(Landroid/hardware/Camera$Size;Landroid/hardware/Camera$Size;)V", this, __args);
				} finally {
					// Keeps both size arguments reachable until the Java constructor has finished
					// reading their references.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to `pictureSize`, built on first request.
			/// </summary>
			static Delegate cb_pictureSize;
#pragma warning disable 0169
			static Delegate GetPictureSizeHandler ()
			{
				if (cb_pictureSize == null)
					cb_pictureSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PictureSize);
				return cb_pictureSize;
			}

			/// <summary>
			/// Java entry point for `pictureSize`: wraps the receiver without taking ownership and
			/// returns the virtual result as a new local reference.
			/// </summary>
			static IntPtr n_PictureSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator.SizePair __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator.SizePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PictureSize ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for Java calls to `previewSize`, built on first request.
			/// </summary>
			static Delegate cb_previewSize;
#pragma warning disable 0169
			static Delegate GetPreviewSizeHandler ()
			{
				if (cb_previewSize == null)
					cb_previewSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PreviewSize);
				return cb_previewSize;
			}

			/// <summary>
			/// Java entry point for `previewSize`; it follows the same steps as the picture-size
			/// entry point.
			/// </summary>
			static IntPtr n_PreviewSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator.SizePair __this = global::Java.Lang.Object.GetObject<global::Com.Valsalin.Play.Services.Vision.DefaultConfigurator.SizePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PreviewSize ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator.SizePair']/method[@name='pictureSize' and count(parameter)=0]"
			[Register ("pictureSize", "()Lcom/google/android/gms/common/images/Size;", "GetPictureSizeHandler")]
			public virtual unsafe global::Android.Gms.Common.Images.Size PictureSize ()
			{
				// The signature shows that the Java method returns
				// `com.google.android.gms.common.images.Size` and not a `Camera.Size`.
				const string __id = "pictureSize.()Lcom/google/android/gms/common/images/Size;";
				try {
					// No arguments are passed, so the buffer is null; the invoke is virtual, so a
					// Java override is honoured.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Images.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/class[@name='DefaultConfigurator.SizePair']/method[@name='previewSize' and count(parameter)=0]"
			[Register ("previewSize", "()Lcom/google/android/gms/common/images/Size;", "GetPreviewSizeHandler")]
			public virtual unsafe global::Android.Gms.Common.Images.Size PreviewSize ()
			{
				// The lookup key for `previewSize`; it returns the same `Size` type as
				// `pictureSize`.
				const string __id = "previewSize.()Lcom/google/android/gms/common/images/Size;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Images.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Per-type cache of the Java class reference and method IDs for `SizePair`, keyed by
			/// its JNI name and managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsalin/play/services/vision/DefaultConfigurator$SizePair", typeof (SizePair));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with `ThresholdType`, tells the base class which Java class and managed
			/// type this wrapper stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		/// <summary>
		/// Hides the base `_members` so that every lookup in the outer class resolves against the
		/// configurator's Java class.
		/// </summary>
		static readonly new JniPeerMembers _members = new XAPeerMembers ("com/valsalin/play/services/vision/DefaultConfigurator", typeof (DefaultConfigurator));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the configurator's Java class handle, paired with the managed type
		/// below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in `_members`, which is `DefaultConfigurator` itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
