/*
 * Binds the Java class CameraSource of com.valsalin.play.services.vision for .NET. The class holds
 * only its JNI peer plumbing and the nested callback interface, whose Configure takes an
 * android.hardware.Camera and returns one; the tests use a DefaultConfigurator through that
 * interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsalin.Play.Services.Vision
{
	[global::Android.Runtime.Register ("com/valsalin/play/services/vision/CameraSource", DoNotGenerateAcw=true)]
	public class CameraSource : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsalin.play.services.vision']/interface[@name='CameraSource.ConfigurationCallback']"
		[Register ("com/valsalin/play/services/vision/CameraSource$ConfigurationCallback", "", "")]
		public interface IConfigurationCallback : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsalin.play.services.vision']/interface[@name='CameraSource.ConfigurationCallback']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera']]"
			[Register ("configure", "(Landroid/hardware/Camera;)Landroid/hardware/Camera;", "")]
			global::Android.Hardware.Camera Configure (global::Android.Hardware.Camera p0);
		}

		/// <summary>
		/// The override below returns this field, so inherited lookups such as ThresholdClass
		/// resolve to CameraSource's Java class and not to java/lang/Object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsalin/play/services/vision/CameraSource", typeof (CameraSource));

		/// <summary>
		/// There is no public constructor: instances come from wrapping an existing Java reference,
		/// as Java.Lang.Object.GetObject does.
		/// </summary>
		protected CameraSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
