/*
 * Stand-in for the game engine's UnityEngine API: only what the scripts in src/ call, and the
 * engine's own side that the host (player/, tests/) needs to run them. No renderer, physics or
 * sound device: the host sets the input, the screen and the time, runs frames through
 * GameObject.SendMessage and reads what GUI, Application and AudioSource recorded.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine {

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 up => new Vector3(0, 1, 0);
	public static Vector3 down => new Vector3(0, -1, 0);
	public static Vector3 left => new Vector3(-1, 0, 0);
	public static Vector3 right => new Vector3(1, 0, 0);
	public static Vector3 forward => new Vector3(0, 0, 1);
	public static Vector3 back => new Vector3(0, 0, -1);
	public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
	public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	public static implicit operator N.Vector3(Vector3 a) => new N.Vector3(a.x, a.y, a.z);
	public static implicit operator Vector3(N.Vector3 a) => new Vector3(a.X, a.Y, a.Z);
	public override string ToString() => FormattableString.Invariant($"({x:0.00}, {y:0.00}, {z:0.00})");
}

// Moves and turns in the object's own space, as the engine's defaults do.
public class Transform {
	public Vector3 position;
	public N.Quaternion rotation = N.Quaternion.Identity;
	public Vector3 forward => N.Vector3.Transform(Vector3.forward, rotation);
	public Vector3 up => N.Vector3.Transform(Vector3.up, rotation);

	public void Translate(Vector3 translation) {
		position = (N.Vector3)position + N.Vector3.Transform(translation, rotation);
	}

	// Turns z degrees about z, then x about x, then y about y.
	public void Rotate(Vector3 eulerAngles) {
		Turn(N.Quaternion.CreateFromYawPitchRoll(Radians(eulerAngles.y), Radians(eulerAngles.x), Radians(eulerAngles.z)));
	}

	public void Rotate(Vector3 axis, float angle) {
		Turn(N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(axis), Radians(angle)));
	}

	void Turn(N.Quaternion local) { rotation = N.Quaternion.Normalize(rotation * local); }
	static float Radians(float degrees) => degrees * MathF.PI / 180;
}

public class GameObject {
	static readonly List<GameObject> live = new List<GameObject>();
	public string name;
	public readonly Transform transform = new Transform();
	public readonly List<Component> components = new List<Component>();

	public GameObject(string name) { this.name = name; live.Add(this); }

	// The host's side: every live object, and leaving the scene.
	public static GameObject[] all => live.ToArray();
	public static void DestroyAll() { live.Clear(); }

	public static GameObject Find(string name) => live.Find(o => o.name == name);

	public Component AddComponent(Type componentType) {
		var component = (Component)Activator.CreateInstance(componentType);
		component.gameObject = this;
		components.Add(component);
		return component;
	}
	public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

	public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
	public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

	// Calls methodName, public or not, on every component that has it, as the engine calls Start,
	// Update, OnGUI, OnMouseDown and OnCollisionEnter.
	public void SendMessage(string methodName, object value = null) {
		foreach (var component in components.ToArray()) {
			var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
			}
		}
	}
}

public class Component {
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
	public AudioSource audio => gameObject.GetComponent<AudioSource>();
	public GUIText guiText => gameObject.GetComponent<GUIText>();
}

public class Behaviour : Component { }

public class MonoBehaviour : Behaviour { }

public class Rigidbody : Component { }

public class AudioClip { }

// No sound device: it counts the sounds it was asked to play.
public class AudioSource : Behaviour {
	public int plays;
	public void PlayOneShot(AudioClip clip) { plays++; }
}

public class GUIText : Behaviour {
	public string text = "";
}

public class Collision {
	public ContactPoint[] contacts = new ContactPoint[0];
}

public struct ContactPoint { }

public static class Time {
	public static float deltaTime;
}

public static class Screen {
	public static int width = 1024, height = 768;
}

public enum KeyCode {
	None, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
	Space, UpArrow, DownArrow, LeftArrow, RightArrow, Mouse0, Mouse1
}

// Set by the host: the held keys, the axes and the characters typed this frame.
public static class Input {
	public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
	public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
	public static string inputString = "";

	public static bool GetKey(KeyCode key) => held.Contains(key);

	// A key name such as "w"; the engine refuses a name it doesn't know, the empty one too.
	public static bool GetKey(string name) {
		var key = Array.Find(Enum.GetNames<KeyCode>(), k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));
		if (key == null) throw new ArgumentException("Input Key named: " + name + " is unknown");
		return held.Contains(Enum.Parse<KeyCode>(key));
	}

	public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0;
}

// Kept for the life of the process.
public static class PlayerPrefs {
	public static readonly Dictionary<string, string> prefs = new Dictionary<string, string>();
	public static void SetString(string key, string value) { prefs[key] = value; }
	public static string GetString(string key) => prefs.TryGetValue(key, out var value) ? value : "";
	public static bool HasKey(string key) => prefs.ContainsKey(key);
}

public struct Rect {
	public float x, y, width, height;
	public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	public (float x, float y) center => (x + width / 2, y + height / 2);
	public bool Contains((float x, float y) point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
	public override string ToString() => FormattableString.Invariant($"({x}, {y}, {width}, {height})");
}

// Records each control of the frame for the host; a button is pressed when the frame's click lies
// inside it.
public static class GUI {
	public record Control(string kind, string text, Rect rect);
	public static readonly List<Control> drawn = new List<Control>();
	public static (float x, float y)? click;

	public static bool Button(Rect position, string text) {
		drawn.Add(new Control("button", text, position));
		return click is { } point && position.Contains(point);
	}

	public static void Label(Rect position, string text) {
		drawn.Add(new Control("label", text, position));
	}
}

// Records the requests for the host to act on.
public static class Application {
	public static string levelToLoad;
	public static bool quitRequested;
	public static void LoadLevel(string name) { levelToLoad = name; }
	public static void Quit() { quitRequested = true; }
}

}
