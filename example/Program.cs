// Configures the stand-in camera with the requests given on the command line:
// [flash mode] [focus mode] [fps] [preview width] [preview height]
using System;
using Android.Hardware;
using Com.Valsalin.Play.Services.Vision;

// Arg gives the argument at index, or fallback when fewer were given, so running with no arguments
// asks for torch, continuous-video, 30 fps and 1280x720.
string Arg (int index, string fallback) => args.Length > index ? args [index] : fallback;

var camera = Camera.Open ();
var parameters = camera.GetParameters ();
// Unflatten loads the supported sizes, fps ranges and modes from one string of semicolon-separated
// key=value pairs; SetParameters then applies them to the camera before the configurator reads
// them.
parameters.Unflatten ("preview-size-values=1920x1080,1280x720,640x480;picture-size-values=4032x3024,3840x2160,2560x1920;" +
	"preview-fps-range-values=(15000,15000),(15000,30000),(30000,30000);focus-mode-values=auto,continuous-video;flash-mode-values=off,on,torch");
camera.SetParameters (parameters);

// float.Parse and int.Parse throw on arguments that are not numbers, before anything is
// configured.
new DefaultConfigurator ()
	.SetFlashMode (Arg (0, "torch"))
	.SetFocusMode (Arg (1, "continuous-video"))
	.SetRequestedFps (float.Parse (Arg (2, "30")))
	.SetRequestedPreviewSize (int.Parse (Arg (3, "1280")), int.Parse (Arg (4, "720")))
	.Configure (camera);

// Parameters are read again after Configure so the printout shows what was set; a key left unset
// prints as (not set).
parameters = camera.GetParameters ();
foreach (var key in new [] { "preview-size", "picture-size", "preview-fps-range", "focus-mode", "flash-mode" })
	Console.WriteLine ($"{key}: {parameters.Get (key) ?? "(not set)"}");
