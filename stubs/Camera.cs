// Stand-in for the binding of Android's camera device, android.hardware.Camera (its Java stand-in is in
// stubs/java): only the members that the tests and the example call.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Hardware
{
	[global::Android.Runtime.Register ("android/hardware/Camera", DoNotGenerateAcw=true)]
	public class Camera : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/hardware/Camera", typeof (Camera));

		protected Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("open", "()Landroid/hardware/Camera;", "")]
		public static unsafe global::Android.Hardware.Camera Open ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("open.()Landroid/hardware/Camera;", null);
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getParameters", "()Landroid/hardware/Camera$Parameters;", "")]
		public virtual unsafe global::Android.Hardware.Camera.Parameters GetParameters ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParameters.()Landroid/hardware/Camera$Parameters;", this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setParameters", "(Landroid/hardware/Camera$Parameters;)V", "")]
		public virtual unsafe void SetParameters (global::Android.Hardware.Camera.Parameters p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setParameters.(Landroid/hardware/Camera$Parameters;)V", this, __args);
			GC.KeepAlive (p0);
		}

		[Register ("android/hardware/Camera$Parameters", DoNotGenerateAcw=true)]
		public class Parameters : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/hardware/Camera$Parameters", typeof (Parameters));

			protected Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "")]
			public virtual unsafe string Get (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("unflatten", "(Ljava/lang/String;)V", "")]
			public virtual unsafe void Unflatten (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("unflatten.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("android/hardware/Camera$Size", DoNotGenerateAcw=true)]
		public class Size : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/hardware/Camera$Size", typeof (Size));

			protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Landroid/hardware/Camera;II)V", "")]
			public unsafe Size (global::Android.Hardware.Camera p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Unlike the binding this imitates, the constructor neither returns early when a
				// handle already exists nor calls FinishCreateInstance after SetHandle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/hardware/Camera;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
			}
		}
	}
}
