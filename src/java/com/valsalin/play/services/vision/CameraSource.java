package com.valsalin.play.services.vision;

import android.hardware.Camera;

public class CameraSource {
	/** Called with the camera to set it up before it is used. */
	public interface ConfigurationCallback {
		Camera configure(Camera camera);
	}
}
