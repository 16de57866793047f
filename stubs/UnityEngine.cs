// Stand-in for the Unity engine and UniRx, which can't be had here: only what the library calls; a screenshot is a blank texture.
namespace UnityEngine
{
	public class Texture2D
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public static class ScreenCapture
	{
		public static Texture2D CaptureScreenshotAsTexture()
		{
			return new Texture2D(1, 1);
		}
	}
}

namespace UniRx
{
}
