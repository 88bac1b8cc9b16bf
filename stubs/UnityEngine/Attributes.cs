// Stand-in for the Unity engine: the attributes the game's scripts carry; they change nothing here.
using System;

namespace UnityEngine
{
	public class HideInInspector : Attribute { }

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}

	public class ExecuteInEditMode : Attribute { }

	public class SerializeField : Attribute { }
}
