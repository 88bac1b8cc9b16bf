// Stand-in for the Unity engine's UI: Text, Image, Button and the other widgets as plain holders of
// the values the game's scripts set and read.
namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class RawImage : Graphic
	{
		public Texture texture;
	}

	public class Selectable : Behaviour
	{
		public bool interactable = true;
	}

	public class Button : Selectable { }

	public class Slider : Selectable
	{
		public float value;
	}

	public class Toggle : Selectable
	{
		public bool isOn;
	}

	public class InputField : Selectable
	{
		public string text = "";
	}
}

namespace UnityEngine.EventSystems
{
	public class EventTrigger : Behaviour { }
}

namespace UnityEngine.Networking
{
	/// <summary>Nothing of it is called; it is here so that the namespace a script imports exists.</summary>
	public static class NetworkTransport { }
}
