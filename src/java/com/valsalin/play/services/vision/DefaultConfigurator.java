package com.valsalin.play.services.vision;

import android.hardware.Camera;
import com.google.android.gms.common.images.Size;
import java.util.List;

/**
 * Remembers the requested camera settings and applies to a camera's parameters the supported values closest to
 * them. A setting never requested is left as the camera has it.
 */
public class DefaultConfigurator implements CameraSource.ConfigurationCallback {
	private String flashMode;
	private String focusMode;
	private float requestedFps;
	private int requestedPreviewWidth;
	private int requestedPreviewHeight;

	public DefaultConfigurator setFlashMode(String mode) {
		flashMode = mode;
		return this;
	}

	public DefaultConfigurator setFocusMode(String mode) {
		focusMode = mode;
		return this;
	}

	public DefaultConfigurator setRequestedFps(float fps) {
		if (!(fps > 0))
			throw new IllegalArgumentException("Invalid fps: " + fps);
		requestedFps = fps;
		return this;
	}

	public DefaultConfigurator setRequestedPreviewSize(int width, int height) {
		if (width <= 0 || height <= 0)
			throw new IllegalArgumentException("Invalid preview size: " + width + "x" + height);
		requestedPreviewWidth = width;
		requestedPreviewHeight = height;
		return this;
	}

	@Override
	public Camera configure(Camera camera) {
		Camera.Parameters parameters = camera.getParameters();
		if (requestedPreviewWidth > 0) {
			SizePair pair = selectSizePair(parameters);
			if (pair != null) {
				parameters.setPreviewSize(pair.previewSize().getWidth(), pair.previewSize().getHeight());
				if (pair.pictureSize() != null)
					parameters.setPictureSize(pair.pictureSize().getWidth(), pair.pictureSize().getHeight());
			}
		}
		if (requestedFps > 0) {
			int[] range = selectFpsRange(parameters.getSupportedPreviewFpsRange());
			if (range != null)
				parameters.setPreviewFpsRange(range[0], range[1]);
		}
		if (isSupported(focusMode, parameters.getSupportedFocusModes()))
			parameters.setFocusMode(focusMode);
		if (isSupported(flashMode, parameters.getSupportedFlashModes()))
			parameters.setFlashMode(flashMode);
		camera.setParameters(parameters);
		return camera;
	}

	/**
	 * The supported preview size closest to the requested one, with the first supported picture size of the same
	 * aspect ratio, or none; null when the camera lists no preview size.
	 */
	private SizePair selectSizePair(Camera.Parameters parameters) {
		Camera.Size preview = null;
		List<Camera.Size> previewSizes = parameters.getSupportedPreviewSizes();
		if (previewSizes != null) {
			for (Camera.Size size : previewSizes) {
				if (preview == null || distance(size) < distance(preview))
					preview = size;
			}
		}
		if (preview == null)
			return null;
		Camera.Size picture = null;
		List<Camera.Size> pictureSizes = parameters.getSupportedPictureSizes();
		if (pictureSizes != null) {
			for (Camera.Size size : pictureSizes) {
				if (size.width * preview.height == size.height * preview.width) {
					picture = size;
					break;
				}
			}
		}
		return new SizePair(preview, picture);
	}

	private int distance(Camera.Size size) {
		return Math.abs(size.width - requestedPreviewWidth) + Math.abs(size.height - requestedPreviewHeight);
	}

	/** The supported range, in frames per second times 1000, whose ends are closest to the requested rate. */
	private int[] selectFpsRange(List<int[]> ranges) {
		int requested = (int) (requestedFps * 1000.0f);
		int[] closest = null;
		int closestDiff = Integer.MAX_VALUE;
		if (ranges != null) {
			for (int[] range : ranges) {
				int diff = Math.abs(requested - range[0]) + Math.abs(requested - range[1]);
				if (diff < closestDiff) {
					closest = range;
					closestDiff = diff;
				}
			}
		}
		return closest;
	}

	/** A camera whose list is null (no flash, say) supports no mode. */
	private static boolean isSupported(String mode, List<String> supported) {
		return mode != null && supported != null && supported.contains(mode);
	}

	/** A preview size paired with a picture size; either may be null. */
	public static class SizePair {
		private final Size preview;
		private final Size picture;

		public SizePair(Camera.Size previewSize, Camera.Size pictureSize) {
			preview = previewSize == null ? null : new Size(previewSize.width, previewSize.height);
			picture = pictureSize == null ? null : new Size(pictureSize.width, pictureSize.height);
		}

		public Size previewSize() {
			return preview;
		}

		public Size pictureSize() {
			return picture;
		}
	}
}
