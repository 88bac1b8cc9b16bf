// Stand-in for the Unity engine's immediate-mode GUI: a label is kept as text, nothing is drawn.
namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight }

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public TextAnchor alignment;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public static class GUI
	{
		/// <summary>Stand-in only: the text of the last label drawn.</summary>
		public static string lastLabel;

		public static void Label(Rect position, string text, GUIStyle style) { lastLabel = text; }
	}
}
