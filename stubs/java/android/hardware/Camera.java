// Stand-in for Android's camera device, android.hardware.Camera: it knows only the parameters that its caller
// puts in, a set of key=value pairs as on Android, and keeps what setParameters gives it.
package android.hardware;

import java.util.ArrayList;
import java.util.Arrays;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.StringJoiner;

public class Camera {
	private Parameters parameters = new Parameters();

	public static Camera open() {
		return new Camera();
	}

	/** A copy of the device's parameters. */
	public Parameters getParameters() {
		Parameters copy = new Parameters();
		copy.unflatten(parameters.flatten());
		return copy;
	}

	public void setParameters(Parameters params) {
		parameters = new Parameters();
		parameters.unflatten(params.flatten());
	}

	public class Size {
		public int width;
		public int height;

		public Size(int w, int h) {
			width = w;
			height = h;
		}
	}

	public class Parameters {
		private final LinkedHashMap<String, String> map = new LinkedHashMap<>();

		public String get(String key) {
			return map.get(key);
		}

		public void set(String key, String value) {
			map.put(key, value);
		}

		public String flatten() {
			StringJoiner joined = new StringJoiner(";");
			map.forEach((key, value) -> joined.add(key + "=" + value));
			return joined.toString();
		}

		public void unflatten(String flattened) {
			map.clear();
			for (String pair : flattened.split(";")) {
				int equals = pair.indexOf('=');
				if (equals > 0)
					map.put(pair.substring(0, equals), pair.substring(equals + 1));
			}
		}

		/** A comma-separated list, or null when the device has none. */
		private List<String> list(String key) {
			String value = get(key);
			return value == null ? null : Arrays.asList(value.split(","));
		}

		private List<Size> sizes(String key) {
			List<String> values = list(key);
			if (values == null)
				return null;
			List<Size> sizes = new ArrayList<>();
			for (String value : values) {
				String[] dimensions = value.split("x");
				sizes.add(new Size(Integer.parseInt(dimensions[0]), Integer.parseInt(dimensions[1])));
			}
			return sizes;
		}

		public List<Size> getSupportedPreviewSizes() {
			return sizes("preview-size-values");
		}

		public List<Size> getSupportedPictureSizes() {
			return sizes("picture-size-values");
		}

		/** Ranges such as (15000,30000): frames per second times 1000, minimum then maximum. */
		public List<int[]> getSupportedPreviewFpsRange() {
			List<String> values = list("preview-fps-range-values");
			if (values == null)
				return null;
			List<int[]> ranges = new ArrayList<>();
			for (int i = 0; i + 1 < values.size(); i += 2)
				ranges.add(new int[] { Integer.parseInt(values.get(i).replace("(", "")), Integer.parseInt(values.get(i + 1).replace(")", "")) });
			return ranges;
		}

		public List<String> getSupportedFocusModes() {
			return list("focus-mode-values");
		}

		public List<String> getSupportedFlashModes() {
			return list("flash-mode-values");
		}

		public void setPreviewSize(int width, int height) {
			set("preview-size", width + "x" + height);
		}

		public void setPictureSize(int width, int height) {
			set("picture-size", width + "x" + height);
		}

		public void setPreviewFpsRange(int min, int max) {
			set("preview-fps-range", min + "," + max);
		}

		public void setFocusMode(String value) {
			set("focus-mode", value);
		}

		public void setFlashMode(String value) {
			set("flash-mode", value);
		}
	}
}
