// The start: loads the garage, runs frames and takes the player's input from standard input.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the game from text: Main builds the garage through Scenes and reads commands until input
/// ends. Command parses each line, finds the target object by name and hands off to Send, Get, Set
/// or Show, and every text value is read through Convert.
/// </summary>
public static class Program
{
	public static void Main()
	{
		// Game log lines go to standard output behind an indented "log:" prefix, so they stand
		// apart from the replies to commands.
		Debug.sink = line => Console.WriteLine("  log: " + line);
		Scenes.Start();
		// Two more frames run after the one that Scenes.Start runs, before the first command is
		// read.
		Engine.Run(2);
		Console.WriteLine("garage loaded; commands: send OBJECT METHOD [ARG], set OBJECT COMPONENT.FIELD VALUE, tilt X, frames N, show OBJECT [COMPONENT.FIELD], quit");
		string line;
		// The loop stops at end of input or at a line that trims to quit; blank lines get no
		// reply.
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			if (line.Trim().Length > 0) Console.WriteLine(Command(line.Trim()));
		}
	}

	/// <summary>Carries out one command and says what came of it.</summary>
	public static string Command(string line)
	{
		// Words are split on single spaces, so two spaces in a row give an empty word that becomes
		// part of an object name.
		string[] words = line.Split(' ');
		string verb = words[0];
		if (verb == "frames" && words.Length == 2 && int.TryParse(words[1], out int n))
		{
			Engine.Run(n);
			return "ran " + n + " frames";
		}
		// Convert gives a boxed float or null; on null the pattern fails and the line falls
		// through, so "tilt abc" is then read as a command on an object named abc.
		if (verb == "tilt" && words.Length == 2 && Convert(words[1], typeof(float)) is float x)
		{
			Input.acceleration.x = x;
			return "tilted to " + x;
		}
		// Every other verb needs at least an object name after it.
		if (words.Length < 2) return "unknown command: " + line;
		// Object names may hold spaces: the name is the longest run of words that finds an object.
		int used = 0;
		GameObject target = null;
		// Tries the longest name first: for "send Big Door open" it tries "Big Door open", then
		// "Big Door"; if that one is found, used is 3 and rest is ["open"]. Every try keeps at
		// least one word as the name.
		for (int i = words.Length; i > 1 && target == null; i--)
		{
			target = GameObject.Find(string.Join(" ", words, 1, i - 1));
			used = i;
		}
		if (target == null) return "no object named " + string.Join(" ", words.Skip(1));
		string[] rest = words.Skip(used).ToArray();
		// show with one word after the object reads that COMPONENT.FIELD; with none or several
		// words it gives the summary.
		if (verb == "show" && rest.Length == 1) return Get(target, rest[0]);
		if (verb == "show") return Show(target);
		// Any words after the method name are joined back into one argument text.
		if (verb == "send" && rest.Length >= 1) return Send(target, rest[0], rest.Length > 1 ? string.Join(" ", rest.Skip(1)) : null);
		if (verb == "set" && rest.Length == 2) return Set(target, rest[0], rest[1]);
		return "unknown command: " + line;
	}

	static string Send(GameObject target, string method, string arg)
	{
		// Takes the first method of that name, of any visibility, on the first MonoBehaviour that
		// has one; overloads are not told apart.
		MethodInfo found = target.GetComponents<MonoBehaviour>()
			.Select(m => m.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault(mi => mi.Name == method))
			.FirstOrDefault(mi => mi != null);
		if (found == null) return target.name + " has no method " + method;
		object value = null;
		if (arg != null)
		{
			// The argument is read as the type of the method's only parameter; a method with no
			// parameter or with several gets it as text.
			Type type = found.GetParameters().Length == 1 ? found.GetParameters()[0].ParameterType : typeof(string);
			value = Convert(arg, type);
			if (value == null) return "can't read " + arg + " as " + type.Name;
		}
		// value stays null when no argument was given.
		target.SendMessage(method, value);
		return "sent " + method + " to " + target.name;
	}

	/// <summary>A number, a word, or the name of an object standing for it or one of its components.</summary>
	static object Convert(string text, Type type)
	{
		// Returns a boxed value, or null when the text can't be read as the type; Send, Set and
		// tilt treat null as a failure.
		if (type == typeof(string)) return text;
		if (type == typeof(int)) return int.TryParse(text, out int i) ? i : null;
		if (type == typeof(float)) return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : null;
		if (type == typeof(bool)) return bool.TryParse(text, out bool b) ? b : null;
		if (type == typeof(Vector3))
		{
			// Text like "1,2.5,0" gives three floats; fewer or more parts, or any unreadable part,
			// give null.
			object[] xyz = text.Split(',').Select(v => Convert(v, typeof(float))).ToArray();
			return xyz.Length == 3 && xyz.All(v => v != null) ? new Vector3((float)xyz[0], (float)xyz[1], (float)xyz[2]) : null;
		}
		// Every other type is read as an object name, and the result is that object or its
		// component of the asked type.
		GameObject g = GameObject.Find(text);
		if (g == null) return null;
		if (type == typeof(GameObject)) return g;
		// A wheel's ground hit names what the wheel stands on, as physics would give it.
		if (type == typeof(WheelHit)) return new WheelHit { collider = g.GetComponent<Collider>(), point = g.transform.position };
		return g.GetComponent(type);
	}

	/// <summary>A field or property, by COMPONENT.NAME, of the component of that type (or a type derived from it).</summary>
	static MemberInfo Member(GameObject target, string path, out Component c)
	{
		string[] parts = path.Split('.');
		// The path must have exactly two parts, as in "BikeControl.crash"; a component matches if
		// its own type or any base type has that short name, and the first matching component
		// wins.
		c = parts.Length != 2 ? null : target.GetComponents<Component>().FirstOrDefault(k =>
		{
			for (Type t = k.GetType(); t != null; t = t.BaseType) if (t.Name == parts[0]) return true;
			return false;
		});
		// The member is looked up on the component's runtime type; when no component matched, c
		// stays null and so does the result.
		return c?.GetType().GetMember(parts[1], MemberTypes.Field | MemberTypes.Property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault();
	}

	static string Get(GameObject target, string path)
	{
		MemberInfo member = Member(target, path, out Component c);
		if (member == null) return target.name + " has no field " + path;
		object value = member is FieldInfo f ? f.GetValue(c) : ((PropertyInfo)member).GetValue(c);
		// Collections other than strings are shown as a bracketed, comma-separated list of their
		// items.
		if (value is System.Collections.IEnumerable items && !(value is string)) value = "[" + string.Join(", ", items.Cast<object>()) + "]";
		return target.name + " " + path + " = " + value;
	}

	static string Set(GameObject target, string path, string text)
	{
		MemberInfo member = Member(target, path, out Component c);
		if (member == null) return target.name + " has no field " + path;
		Type type = member is FieldInfo f ? f.FieldType : ((PropertyInfo)member).PropertyType;
		// The text is read as the member's type, so a GameObject or component field is set by
		// naming an object.
		object value = Convert(text, type);
		if (value == null) return "can't read " + text + " as " + type.Name;
		if (member is FieldInfo field) field.SetValue(c, value);
		else ((PropertyInfo)member).SetValue(c, value);
		return "set " + path + " of " + target.name + " to " + text;
	}

	public static string Show(GameObject g)
	{
		Text text = g.GetComponent<Text>();
		Button button = g.GetComponent<Button>();
		// Newlines in the text are written as \n so the reply stays on one line; an object without
		// a Text shows empty quotes.
		return g.name + ": text \"" + (text != null ? text.text.Replace("\n", "\\n") : "") + "\""
			+ (button != null ? ", button " + (button.interactable ? "on" : "off") : "")
			+ ", position " + g.transform.position + ", local " + g.transform.localPosition
			+ ", " + (g.activeInHierarchy ? "active" : "inactive");
	}
}
