// Stand-in for Play Services' binding of com.google.android.gms.common.images.Size (its Java stand-in is
// in stubs/java).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Common.Images
{
	[global::Android.Runtime.Register ("com/google/android/gms/common/images/Size", DoNotGenerateAcw=true)]
	public class Size : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/common/images/Size", typeof (Size));

		protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Width {
			[Register ("getWidth", "()I", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getWidth.()I", this, null); }
		}

		public unsafe int Height {
			[Register ("getHeight", "()I", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getHeight.()I", this, null); }
		}
	}
}
