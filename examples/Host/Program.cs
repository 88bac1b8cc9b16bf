// The start: loads the garage, runs frames and takes the player's input from standard input.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main()
	{
		Debug.sink = line => Console.WriteLine("  log: " + line);
		Scenes.Start();
		Engine.Run(2);
		Console.WriteLine("garage loaded; commands: send OBJECT METHOD [ARG], set OBJECT COMPONENT.FIELD VALUE, frames N, show OBJECT [COMPONENT.FIELD], quit");
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			if (line.Trim().Length > 0) Console.WriteLine(Command(line.Trim()));
		}
	}

	/// <summary>Carries out one command and says what came of it.</summary>
	public static string Command(string line)
	{
		string[] words = line.Split(' ');
		string verb = words[0];
		if (verb == "frames" && words.Length == 2 && int.TryParse(words[1], out int n))
		{
			Engine.Run(n);
			return "ran " + n + " frames";
		}
		if (words.Length < 2) return "unknown command: " + line;
		// Object names may hold spaces: the name is the longest run of words that finds an object.
		int used = 0;
		GameObject target = null;
		for (int i = words.Length; i > 1 && target == null; i--)
		{
			target = GameObject.Find(string.Join(" ", words, 1, i - 1));
			used = i;
		}
		if (target == null) return "no object named " + string.Join(" ", words.Skip(1));
		string[] rest = words.Skip(used).ToArray();
		if (verb == "show" && rest.Length == 1) return Get(target, rest[0]);
		if (verb == "show") return Show(target);
		if (verb == "send" && rest.Length >= 1) return Send(target, rest[0], rest.Length > 1 ? string.Join(" ", rest.Skip(1)) : null);
		if (verb == "set" && rest.Length == 2) return Set(target, rest[0], rest[1]);
		return "unknown command: " + line;
	}

	static string Send(GameObject target, string method, string arg)
	{
		MethodInfo found = target.GetComponents<MonoBehaviour>()
			.Select(m => m.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault(mi => mi.Name == method))
			.FirstOrDefault(mi => mi != null);
		if (found == null) return target.name + " has no method " + method;
		object value = null;
		if (arg != null)
		{
			Type type = found.GetParameters().Length == 1 ? found.GetParameters()[0].ParameterType : typeof(string);
			value = Convert(arg, type);
			if (value == null) return "can't read " + arg + " as " + type.Name;
		}
		target.SendMessage(method, value);
		return "sent " + method + " to " + target.name;
	}

	/// <summary>A number, a word, or the name of an object standing for it or one of its components.</summary>
	static object Convert(string text, Type type)
	{
		if (type == typeof(string)) return text;
		if (type == typeof(int)) return int.TryParse(text, out int i) ? i : null;
		if (type == typeof(float)) return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : null;
		if (type == typeof(bool)) return bool.TryParse(text, out bool b) ? b : null;
		GameObject g = GameObject.Find(text);
		if (g == null) return null;
		if (type == typeof(GameObject)) return g;
		return g.GetComponent(type);
	}

	static FieldInfo Field(GameObject target, string path, out Component c)
	{
		string[] parts = path.Split('.');
		c = parts.Length == 2 ? target.GetComponent(parts[0]) : null;
		return c?.GetType().GetField(parts[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
	}

	static string Get(GameObject target, string path)
	{
		FieldInfo field = Field(target, path, out Component c);
		return field == null ? target.name + " has no field " + path : target.name + " " + path + " = " + field.GetValue(c);
	}

	static string Set(GameObject target, string path, string text)
	{
		FieldInfo field = Field(target, path, out Component c);
		if (field == null) return target.name + " has no field " + path;
		object value = Convert(text, field.FieldType);
		if (value == null) return "can't read " + text + " as " + field.FieldType.Name;
		field.SetValue(c, value);
		return "set " + path + " of " + target.name + " to " + text;
	}

	public static string Show(GameObject g)
	{
		Text text = g.GetComponent<Text>();
		Button button = g.GetComponent<Button>();
		return g.name + ": text \"" + (text != null ? text.text.Replace("\n", "\\n") : "") + "\""
			+ (button != null ? ", button " + (button.interactable ? "on" : "off") : "")
			+ ", position " + g.transform.position + ", local " + g.transform.localPosition
			+ ", " + (g.activeInHierarchy ? "active" : "inactive");
	}
}
