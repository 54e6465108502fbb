/*
 * The start: does the engine's part for the scripts of src/ and no more. It reads one command a
 * line (see README.md), builds the objects that its input names, runs frames, feeds keys, axes,
 * typed text, clicks, taps and collisions, and prints what happens.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Holds the state that Run, Frame and Settle share across commands. Because it is static, a later
/// Run in the same process continues the same scene, input and counters.
/// </summary>
public static class Player {
	static TextWriter output;
	static string typed = "";
	/// <summary>
	/// The last count of AirScript.bottomBannerStarts already reported, so Settle prints a line
	/// only when the count has grown.
	/// </summary>
	static int bottomBannerStarts;

	static void Main() { Run(Console.In, Console.Out); }

	public static void Run(TextReader input, TextWriter writer) {
		output = writer;
		// Taking the current count as the baseline means starts from an earlier Run in the same
		// process are not reported again.
		bottomBannerStarts = AirScript.bottomBannerStarts;
		for (string line; (line = input.ReadLine()) != null; ) {
			// Splitting at the first space only turns "click Scroll down" into the command "click"
			// and the rest "Scroll down". A blank line gives the command "", which is ignored.
			var words = line.Trim().Split(' ', 2);
			var rest = words.Length > 1 ? words[1].Trim() : "";
			// A failing command is reported and reading goes on. For example, "hold Foo" makes
			// Enum.Parse throw, which prints "error: ArgumentException: ...". SendMessage invokes
			// with DoNotWrapExceptions, so a script's exception shows under its own type name.
			try {
				if (!Command(words[0], rest)) return;
			} catch (Exception e) {
				output.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
			}
		}
	}

	// False when the player ends.
	static bool Command(string command, string rest) {
		switch (command) {
		case "":
			return true;
		case "object":
			// The first word names the object and every further word names a component type. A
			// bare "object" leaves names empty and is reported like an unknown type.
			var names = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			var types = names.Skip(1).Select(ComponentType).ToArray();
			// A single unresolved type means nothing is built at all, so no half-made object is
			// left in the scene.
			if (names.Length == 0 || types.Contains(null)) {
				output.WriteLine("unknown type in: object " + rest);
				return true;
			}
			var made = new GameObject(names[0]);
			foreach (var type in types) made.AddComponent(type);
			// Start is sent only after every component is added, so a Start can already reach its
			// sibling components.
			made.SendMessage("Start");
			return Settle();
		case "hold":
			// The parse ignores case, so "hold w" holds W.
			Input.held.Add(Enum.Parse<KeyCode>(rest, true));
			return true;
		case "release":
			Input.held.Remove(Enum.Parse<KeyCode>(rest, true));
			return true;
		case "axis":
			var axis = rest.Split(' ');
			// The value is parsed with the invariant culture, so "0.5" reads the same in every
			// locale.
			Input.axes[axis[0]] = float.Parse(axis[1], System.Globalization.CultureInfo.InvariantCulture);
			return true;
		case "type":
			// The text replaces any earlier text not yet consumed and reaches the scripts on the
			// next frame only.
			typed = rest;
			return true;
		case "frames":
			// The loop stops at the first frame that ends in a quit, which ends Run too.
			for (int n = int.Parse(rest); n > 0; n--) {
				if (!Frame(null)) return false;
			}
			return true;
		case "click":
			// A literal backslash-n in the input stands for a newline, to match labels such as
			// "Snakebyte\nKeyboard+Mouse".
			var label = rest.Replace("\\n", "\n");
			// Only the previous frame's OnGUI output is searched, so a frame must run first. The
			// button's centre must also lie on the 1024×768 screen: a button at (0, 800, 200, 100)
			// has its centre at y 850 and can't be clicked.
			var button = GUI.drawn.Find(c => c.kind == "button" && c.text == label
				&& new Rect(0, 0, Screen.width, Screen.height).Contains(c.rect.center));
			if (button == null) {
				output.WriteLine("no button " + rest + " on the screen");
				return true;
			}
			// A click costs one whole frame: Update runs, then OnGUI sees the click at the centre
			// of the first matching button.
			return Frame(button.rect.center);
		case "tap":
			Find(rest)?.SendMessage("OnMouseDown");
			return Settle();
		case "collide":
			// One contact is supplied so that a handler can read contacts[0].
			Find(rest)?.SendMessage("OnCollisionEnter", new Collision { contacts = new ContactPoint[1] });
			return Settle();
		case "show":
			var shown = Find(rest);
			if (shown == null) return true;
			output.WriteLine($"{shown.name} at {shown.transform.position}, forward {shown.transform.forward}, up {shown.transform.up}");
			foreach (var component in shown.components) {
				var fields = component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
				output.WriteLine($"  {component.GetType().Name}: " + string.Join(", ", fields.Select(f => f.Name + " = " + Format(f.GetValue(component)))));
			}
			return true;
		case "screen":
			foreach (var control in GUI.drawn) {
				output.WriteLine($"{control.kind} \"{control.text.Replace("\n", "\\n")}\" at {control.rect}");
			}
			return true;
		default:
			output.WriteLine("unknown command " + command);
			return true;
		}
	}

	// A class of src/, or a component of the stand-ins (AudioSource, GUIText, the ad plug-ins).
	static Type ComponentType(string name) {
		var type = typeof(ButtonInput).Assembly.GetType(name) ?? typeof(AdmobVNTIS).Assembly.GetType(name)
			?? typeof(AdmobVNTIS).Assembly.GetType("UnityEngine." + name);
		return type != null && type.IsSubclassOf(typeof(Component)) ? type : null;
	}

	static GameObject Find(string name) {
		var found = GameObject.Find(name);
		if (found == null) output.WriteLine("no object " + name);
		return found;
	}

	// One frame of 0.02 s: Update on every component, then OnGUI with this frame's click.
	static bool Frame((float, float)? click) {
		// At 0.02 s a frame, 50 frames make one second.
		Time.deltaTime = 0.02f;
		Input.inputString = typed;
		typed = "";
		// GameObject.all is a copy, so objects made or destroyed during Update don't disturb this
		// pass.
		foreach (var o in GameObject.all) o.SendMessage("Update");
		GUI.drawn.Clear();
		// The click exists only while OnGUI runs, so GUI.Button reports a press for this one
		// frame.
		GUI.click = click;
		foreach (var o in GameObject.all) o.SendMessage("OnGUI");
		GUI.click = null;
		Input.inputString = "";
		return Settle();
	}

	// Acts on what the scripts asked of the engine and AirScript; false on a quit.
	static bool Settle() {
		if (AirScript.bottomBannerStarts != bottomBannerStarts) {
			bottomBannerStarts = AirScript.bottomBannerStarts;
			output.WriteLine($"AirScript: bottom banner started ({bottomBannerStarts} in all)");
		}
		// Loading clears the scene and the screen only; the level's objects come from later
		// "object" commands.
		if (Application.levelToLoad != null) {
			output.WriteLine("loading level " + Application.levelToLoad);
			Application.levelToLoad = null;
			GameObject.DestroyAll();
			GUI.drawn.Clear();
		}
		if (Application.quitRequested) {
			Application.quitRequested = false;
			output.WriteLine("quit");
			return false;
		}
		return true;
	}

	/// <summary>
	/// Arrays are formatted element by element, strings are quoted with newlines escaped as the
	/// screen command does, and everything else uses the invariant culture, so 0.5f prints as 0.5.
	/// </summary>
	static string Format(object value) => value switch {
		null => "null",
		Array array => "[" + string.Join(", ", array.Cast<object>().Select(Format)) + "]",
		string text => "\"" + text.Replace("\n", "\\n") + "\"",
		_ => Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture),
	};
}
