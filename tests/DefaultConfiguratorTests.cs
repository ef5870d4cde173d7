using System;
using Android.Hardware;
using Com.Valsalin.Play.Services.Vision;
using Xunit;

public class DefaultConfiguratorTests {
	/// <summary>A stand-in camera that supports what the flattened parameters list.</summary>
	static Camera OpenCamera (string supported)
	{
		var camera = Camera.Open ();
		var parameters = camera.GetParameters ();
		parameters.Unflatten (supported);
		camera.SetParameters (parameters);
		return camera;
	}

	const string FullCamera = "preview-size-values=1920x1080,1280x720,640x480;picture-size-values=4000x3000,3840x2160;" +
		"preview-fps-range-values=(15000,15000),(15000,30000),(30000,30000);focus-mode-values=auto,continuous-video;flash-mode-values=off,torch";

	[Fact]
	public void ConfigureAppliesTheChainedRequests ()
	{
		// 1300x700 is not listed, and 1280x720 is expected; the expected picture size 3840x2160
		// shares its 16:9 ratio, while 4000x3000 is 4:3. A request of 29 fps is expected to give
		// the (30000,30000) range.
		var camera = OpenCamera (FullCamera);
		var returned = new DefaultConfigurator ().SetFlashMode ("torch").SetFocusMode ("continuous-video")
			.SetRequestedFps (29f).SetRequestedPreviewSize (1300, 700).Configure (camera);

		var parameters = returned.GetParameters ();
		Assert.Equal ("1280x720", parameters.Get ("preview-size"));
		Assert.Equal ("3840x2160", parameters.Get ("picture-size"));
		Assert.Equal ("30000,30000", parameters.Get ("preview-fps-range"));
		Assert.Equal ("continuous-video", parameters.Get ("focus-mode"));
		Assert.Equal ("torch", parameters.Get ("flash-mode"));
	}

	[Fact]
	public void ConfigureThroughTheConfigurationCallback ()
	{
		var camera = OpenCamera (FullCamera);
		CameraSource.IConfigurationCallback callback = new DefaultConfigurator ().SetRequestedPreviewSize (600, 500);

		// 600x500 is asked for, and 640x480, the closest of the three listed preview sizes, is
		// expected.
		Assert.Equal ("640x480", callback.Configure (camera).GetParameters ().Get ("preview-size"));
	}

	[Fact]
	public void UnsupportedOrUnmatchedRequestsLeaveTheCameraAlone ()
	{
		// This camera lists no flash modes or fps ranges and only the auto focus mode, so torch,
		// macro and any fps range stay unset, and the picture size keeps the 4000x3000 given here.
		var camera = OpenCamera ("preview-size-values=1280x720;picture-size-values=4000x3000;focus-mode-values=auto;picture-size=4000x3000");
		new DefaultConfigurator ().SetFlashMode ("torch").SetFocusMode ("macro").SetRequestedPreviewSize (1280, 720).Configure (camera);

		var parameters = camera.GetParameters ();
		Assert.Equal ("1280x720", parameters.Get ("preview-size"));
		Assert.Equal ("4000x3000", parameters.Get ("picture-size"));
		Assert.Null (parameters.Get ("focus-mode"));
		Assert.Null (parameters.Get ("flash-mode"));
		Assert.Null (parameters.Get ("preview-fps-range"));
	}

	[Fact]
	public void InvalidRequestsAreRefused ()
	{
		var configurator = new DefaultConfigurator ();
		// A zero fps or zero height makes the Java side throw, and the message of the resulting
		// .NET exception carries the Java class name, so the test matches on that text.
		Assert.Contains ("IllegalArgumentException", Assert.ThrowsAny<Exception> (() => configurator.SetRequestedFps (0f)).Message);
		Assert.Contains ("IllegalArgumentException", Assert.ThrowsAny<Exception> (() => configurator.SetRequestedPreviewSize (640, 0)).Message);
	}

	[Fact]
	public void SizePairGivesPlayServicesSizes ()
	{
		var camera = Camera.Open ();
		var pair = new DefaultConfigurator.SizePair (new Camera.Size (camera, 1280, 720), new Camera.Size (camera, 3840, 2160));
		Assert.Equal ((1280, 720), (pair.PreviewSize ().Width, pair.PreviewSize ().Height));
		Assert.Equal ((3840, 2160), (pair.PictureSize ().Width, pair.PictureSize ().Height));

		// A SizePair built without a picture size gives null for PictureSize.
		Assert.Null (new DefaultConfigurator.SizePair (new Camera.Size (camera, 640, 480), null).PictureSize ());
	}
}
