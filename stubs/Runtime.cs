// Stand-in for the Android runtime's .NET-to-Java bridge (Android.Runtime, Java.Interop, Java.Lang.Object):
// it hands every call through JNI to the JVM of the JDK that JAVA_HOME or `java` on PATH names, started once
// per process with the jars beside the app's assemblies as class path.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Java.Interop's JniHandleOwnership also has TransferGlobalRef; this stub offers only these
	/// two values.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Returns the delegate unchanged, while Xamarin.Android's CreateDelegate wraps it to
			// handle exceptions that escape the managed callback.
			return dlg;
		}
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	[StructLayout (LayoutKind.Sequential)]
	unsafe struct JavaVMInitArgs {
		public int Version, OptionCount;
		public IntPtr* Options;
		public int IgnoreUnrecognized;
	}

	/// <summary>
	/// The calling thread's JNIEnv, the JVM behind it, and the JNI functions that the bindings use, by their
	/// slot in jni.h's function table.
	/// </summary>
	public static unsafe class JNIEnv {
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (typeof (JNIEnv)) {
					if (vm == IntPtr.Zero)
						CreateJavaVM ();
				}
				if (env == IntPtr.Zero) {
					IntPtr e;
					((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4]) (vm, &e, IntPtr.Zero);
					env = e;
				}
				return env;
			}
		}

		static void CreateJavaVM ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				string java = Environment.GetEnvironmentVariable ("PATH").Split (':').Select (d => Path.Combine (d, "java")).First (File.Exists);
				home = Path.GetDirectoryName (Path.GetDirectoryName (File.ResolveLinkTarget (java, true)?.FullName ?? java));
			}
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (Path.Combine (home, "lib/server/libjvm.so")), "JNI_CreateJavaVM");
			IntPtr* option = stackalloc IntPtr [2];
			option [0] = Marshal.StringToHGlobalAnsi ("-Djava.class.path=" + string.Join (":", Directory.GetFiles (AppContext.BaseDirectory, "*.jar")));
			option [1] = IntPtr.Zero;
			var args = new JavaVMInitArgs { Version = 0x00010008, OptionCount = 1, Options = option };
			IntPtr v, e;
			if (create (&v, &e, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed for the JDK in " + home);
			vm = v;
			env = e;
		}

		static IntPtr Fn (IntPtr e, int slot)
		{
			return (*(IntPtr**) e) [slot];
		}

		/// <summary>
		/// Turns a pending Java exception into a .NET one that carries the Java exception's class and message.
		/// </summary>
		static T Check<T> (T result)
		{
			IntPtr e = Env;
			IntPtr thrown = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (e, 15)) (e);
			if (thrown == IntPtr.Zero)
				return result;
			((delegate* unmanaged<IntPtr, void>) Fn (e, 17)) (e);
			IntPtr toString = GetMethodID (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 31)) (e, thrown), "toString", "()Ljava/lang/String;");
			string message = GetString (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (e, 36)) (e, thrown, toString, null), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (thrown);
			// The real runtime raises the Java exception as a managed Java.Lang.Throwable peer;
			// this stub throws a plain System.Exception whose message is the Java toString text,
			// which starts with the exception's class name.
			throw new Exception (message);
		}

		internal static IntPtr FindClass (string name)
		{
			IntPtr e = Env, local;
			IntPtr n = Marshal.StringToHGlobalAnsi (name);
			try {
				local = Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 6)) (e, n));
			} finally {
				Marshal.FreeHGlobal (n);
			}
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		}

		internal static IntPtr GetMethodID (IntPtr klass, string name, string signature, bool isStatic = false)
		{
			IntPtr e = Env;
			IntPtr n = Marshal.StringToHGlobalAnsi (name), s = Marshal.StringToHGlobalAnsi (signature);
			try {
				return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (e, isStatic ? 113 : 33)) (e, klass, n, s));
			} finally {
				Marshal.FreeHGlobal (n);
				Marshal.FreeHGlobal (s);
			}
		}

		internal static IntPtr NewObject (IntPtr klass, IntPtr method, JniArgumentValue* args)
		{
			IntPtr e = Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (e, 30)) (e, klass, method, args));
		}

		internal static IntPtr CallObjectMethod (IntPtr target, IntPtr method, JniArgumentValue* args, bool isStatic = false)
		{
			IntPtr e = Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (e, isStatic ? 116 : 36)) (e, target, method, args));
		}

		internal static int CallIntMethod (IntPtr target, IntPtr method, JniArgumentValue* args)
		{
			IntPtr e = Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn (e, 51)) (e, target, method, args));
		}

		internal static void CallVoidMethod (IntPtr target, IntPtr method, JniArgumentValue* args)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn (e, 63)) (e, target, method, args);
			Check (0);
		}

		internal static IntPtr NewGlobalRef (IntPtr handle)
		{
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 21)) (e, handle);
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			IntPtr e = Env;
			if (handle != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (e, 23)) (e, handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			IntPtr e = Env;
			return value == null ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 25)) (e, value.Handle);
		}

		public static IntPtr NewString (string text)
		{
			IntPtr e = Env;
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (e, 163)) (e, chars, text.Length));
		}

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			IntPtr e = Env;
			if (handle == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e, 164)) (e, handle);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char*>) Fn (e, 165)) (e, handle, IntPtr.Zero);
			string text = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (e, 166)) (e, handle, chars);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return text;
		}
	}
}

namespace Java.Interop
{
	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Java.Interop's JniArgumentValue also takes bool, sbyte, char, short, long and double; this
	/// stub holds only a reference, an int or a float.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] float f;

		public JniArgumentValue (IntPtr value)
		{
			l = value;
		}

		public JniArgumentValue (int value)
		{
			i = value;
		}

		public JniArgumentValue (float value)
		{
			f = value;
		}
	}

	public sealed class JniType {
		readonly string name;
		IntPtr klass;

		internal JniType (string name)
		{
			this.name = name;
		}

		/// <summary>A global reference to the class, looked up when first needed.</summary>
		public JniObjectReference PeerReference {
			get {
				if (klass == IntPtr.Zero)
					klass = JNIEnv.FindClass (name);
				return new JniObjectReference (klass);
			}
		}
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		/// <summary>The method that an id such as "name.(I)V" names, in this class.</summary>
		internal IntPtr GetMethodID (string id, bool isStatic = false)
		{
			// The method ID is looked up on every call, whereas Java.Interop caches it for each
			// encoded member.
			int dot = id.IndexOf ('.');
			return JNIEnv.GetMethodID (JniPeerType.PeerReference.Handle, id.Substring (0, dot), id.Substring (dot + 1), isStatic);
		}
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			IntPtr klass = members.JniPeerType.PeerReference.Handle;
			// declaringType is ignored: NewObject always runs the bound class's constructor,
			// whereas Java.Interop allocates a managed subclass's own Java type and runs its
			// constructor in FinishCreateInstance, which is empty here.
			return new JniObjectReference (JNIEnv.NewObject (klass, JNIEnv.GetMethodID (klass, "<init>", constructorSignature), parameters));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
		{
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.CallObjectMethod (self.Handle, members.GetMethodID (encodedMember), parameters));
		}

		public int InvokeVirtualInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return JNIEnv.CallIntMethod (self.Handle, members.GetMethodID (encodedMember), parameters);
		}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			JNIEnv.CallVoidMethod (self.Handle, members.GetMethodID (encodedMember), parameters);
		}
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.CallObjectMethod (members.JniPeerType.PeerReference.Handle, members.GetMethodID (encodedMember, true), parameters, true));
		}
	}
}

namespace Java.Lang
{
	/// <summary>A managed peer of a Java object, which it holds as a global reference.</summary>
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JniPeerMembers.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return JniPeerMembers.ManagedPeerType; }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			// This global reference is never deleted, since the stub has no Dispose or finalizer,
			// unlike Java.Lang.Object.
			Handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			// Each call makes a new peer of exactly T, while the real runtime first looks for the
			// registered peer of that Java object.
			return (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}
	}
}
