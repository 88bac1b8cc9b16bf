/*
 * Copies a rectangle of the current render target into a new RGB24 texture; the parameterless
 * overload copies the whole screen.
 */
using UnityEngine;

public class RenderTextureFree {

	private static Texture2D tex2D;

	private static Texture tex;

	public static Texture Capture() {

		return RenderTextureFree.Capture(new Rect(0f, 0f, Screen.width, Screen.height), 0, 0);

	}


	public static Texture Capture(Rect captureZone, int destX, int destY) {

		// The texture is widened by destX and destY so pixels written at that offset still fit.
		Texture2D texture2D = new Texture2D(Mathf.RoundToInt(captureZone.width) + destX, Mathf.RoundToInt(captureZone.height) + destY, TextureFormat.RGB24, false);

		texture2D.ReadPixels(captureZone, destX, destY, false);

		texture2D.Apply();

		return texture2D;

	}
}
