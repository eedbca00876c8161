// Stand-in for Unity's sound, UI and texture components. There is no renderer or speaker: each prints what a player would see or hear.
using System;
using System.IO;
using StbImageWriteSharp;

namespace UnityEngine {

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Component {

		public AudioClip clip;

		// A blank clip never ends by itself
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
			Console.WriteLine ("Sound plays: " + clip.name);
		}

		public void Stop () {
			isPlaying = false;
			Console.WriteLine ("Sound stops: " + clip.name);
		}
	}

	public class CanvasGroup : Component {
		public float alpha = 1f;
	}

	public class GUITexture : Component {
		public bool enabled = true;
	}

	public struct Rect {
		public Rect (float x, float y, float width, float height) {
		}
	}

	public enum TextureFormat {
		RGB24
	}

	public class WaitForEndOfFrame {
	}

	public class Texture2D {

		readonly int width, height;
		internal byte[] pixels;

		public Texture2D (int width, int height, TextureFormat format, bool mipChain) {
			this.width = width;
			this.height = height;
			pixels = new byte[width * height * 3];
		}

		// There is no renderer: the frame that is read stays blank
		public void ReadPixels (Rect source, int destX, int destY) {
		}

		public void Apply () {
		}

		public byte[] EncodeToPNG () {
			MemoryStream png = new MemoryStream ();
			new ImageWriter ().WritePng (pixels, width, height, ColorComponents.RedGreenBlue, png);
			return png.ToArray ();
		}
	}
}

namespace UnityEngine.UI {

	public class Button : Component {
		public bool interactable = true;
	}
}
