// Stand-in for the Unity engine (4.x API). It is not the engine: it holds only the members that the
// game scripts call, plus the engine's part that calls them (the player loop's frames, clicks on
// objects and GUI buttons, SendMessage). It draws, renders and sounds nothing; the host sets the
// time step, the pointer and the screen size, and reads what the game asked for.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public bool active { get { return gameObject.active; } set { gameObject.active = value; } }
		public Component GetComponent (Type type) { return gameObject.GetComponent(type); }
		public Component GetComponent (string type) { return gameObject.GetComponent(type); }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale;
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public string name;
		public bool active = true;
		public Transform transform { get; private set; }

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			// As the engine's serializer does, a public string field starts as "" rather than null.
			foreach (FieldInfo field in typeof(T).GetFields())
				if (field.FieldType == typeof(string) && field.GetValue(component) == null) field.SetValue(component, "");
			components.Add(component);
			return component;
		}

		public Component GetComponent (Type type) { return components.Find(type.IsInstanceOfType); }
		public Component GetComponent (string type) { return components.Find(c => c.GetType().Name == type); }
		public T GetComponent<T> () where T : Component { return (T)GetComponent(typeof(T)); }

		/// <summary>An active object of that name, else null.</summary>
		public static GameObject Find (string name) { return scene.Find(g => g.active && g.name == name); }

		/// <summary>
		/// Calls the method of that name, public or not, on each component that has one. An exception
		/// thrown inside is logged, not passed on, as the engine does.
		/// </summary>
		public void SendMessage (string methodName)
		{
			bool received = false;
			foreach (Component component in components.ToArray())
				received |= Engine.Call(component, methodName);
			if (!received) Debug.Log("SendMessage " + methodName + " has no receiver!");
		}
	}

	/// <summary>The engine's part: the player loop's frames and the clicks that the host makes.</summary>
	public static class Engine
	{
		internal static bool guiClick;

		/// <summary>
		/// One frame: Start once on each enabled script of an active object that has not started, then
		/// Update, then OnGUI.
		/// </summary>
		public static void Frame ()
		{
			GUI.drawn.Clear();
			foreach (string message in new[] { "Start", "Update", "OnGUI" })
				foreach (GameObject gameObject in GameObject.scene.ToArray())
					foreach (Component component in gameObject.components.ToArray())
					{
						MonoBehaviour script = component as MonoBehaviour;
						if (script == null || !gameObject.active || !script.enabled) continue;
						if (message == "Start" && script.started) continue;
						if (message != "Start" && !script.started) continue;
						script.started = true;
						Call(script, message);
					}
		}

		/// <summary>A click on an object: OnMouseDown, then OnMouseUp.</summary>
		public static void Click (GameObject gameObject)
		{
			gameObject.SendMessage("OnMouseDown");
			gameObject.SendMessage("OnMouseUp");
		}

		/// <summary>A frame in which the pointer clicks at this screen point (y counts from the bottom).</summary>
		public static void ClickGUI (Vector3 mousePosition)
		{
			Input.mousePosition = mousePosition;
			guiClick = true;
			Frame();
			guiClick = false;
		}

		/// <summary>An empty scene, for a new run.</summary>
		public static void Clear ()
		{
			GameObject.scene.Clear();
			GUI.drawn.Clear();
		}

		internal static bool Call (Component component, string methodName)
		{
			MethodInfo method = component.GetType().GetMethod(methodName,
				BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (method == null) return false;
			try { method.Invoke(component, null); }
			catch (TargetInvocationException e)
			{
				Debug.Log(component.GetType().Name + "." + methodName + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
			return true;
		}
	}

	public class GUIElement : Behaviour
	{
	}

	public class GUITexture : GUIElement
	{
		public Texture texture;
		public Color color;
		public Rect pixelInset;
	}

	public class GUIText : GUIElement
	{
		public string text;
		public Color color;
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
		public void SetBool (string name, bool value) { parameters[name] = value; }
		public bool GetBool (string name) { object value; return parameters.TryGetValue(name, out value) && (bool)value; }
		public void SetInteger (string name, int value) { parameters[name] = value; }
		public void SetFloat (string name, float value) { parameters[name] = value; }
	}

	/// <summary>There is no sound device: it plays nothing, and keeps the last clip asked for.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip lastClip;
		public void PlayOneShot (AudioClip clip) { lastClip = clip; }
		public void PlayOneShot (AudioClip clip, float volumeScale) { lastClip = clip; }
	}

	/// <summary>A blank placeholder for a sound.</summary>
	public class AudioClip : Object
	{
	}

	/// <summary>A blank placeholder for a picture.</summary>
	public class Texture : Object
	{
	}

	public class BoxCollider2D : Behaviour
	{
	}

	public class GUIStyle
	{
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
	}

	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public static class Mathf
	{
		public static float Ceil (float f) { return (float)Math.Ceiling(f); }
		public static float Floor (float f) { return (float)Math.Floor(f); }
		public static float Pow (float f, float p) { return (float)Math.Pow(f, p); }
		public static float Round (float f) { return (float)Math.Round(f); }
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();
		/// <summary>From min to max, max excluded.</summary>
		public static int Range (int min, int max) { return generator.Next(min, max); }
	}

	/// <summary>Kept in memory for the run; a missing key gives 0, 0 or "".</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
		static T Get<T> (string key, T missing) { object value; return prefs.TryGetValue(key, out value) && value is T ? (T)value : missing; }
		public static int GetInt (string key) { return Get(key, 0); }
		public static float GetFloat (string key) { return Get(key, 0f); }
		public static string GetString (string key) { return Get(key, ""); }
		public static void SetInt (string key, int value) { prefs[key] = value; }
		public static void SetFloat (string key, float value) { prefs[key] = value; }
		public static void SetString (string key, string value) { prefs[key] = value; }
		public static void DeleteAll () { prefs.Clear(); }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine(message); }
	}

	/// <summary>Keeps what the game asked for, for the host to see.</summary>
	public static class Application
	{
		public static bool quitRequested;
		public static string loadedLevelName;
		public static void Quit () { quitRequested = true; }
		public static void LoadLevel (string name) { loadedLevelName = name; }
	}

	public static class QualitySettings
	{
		static int level;
		public static void SetQualityLevel (int index) { level = index; }
		public static int GetQualityLevel () { return level; }
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	/// <summary>Keeps what is drawn in the current frame; a button is true in the frame the host clicks in it.</summary>
	public static class GUI
	{
		public static readonly List<KeyValuePair<Rect, string>> drawn = new List<KeyValuePair<Rect, string>>();

		public static bool Button (Rect position, string text)
		{
			Label(position, text);
			float x = Input.mousePosition.x, y = Screen.height - Input.mousePosition.y;
			return Engine.guiClick && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}

		public static bool Button (Rect position, string text, GUIStyle style) { return Button(position, text); }

		public static void Label (Rect position, string text) { drawn.Add(new KeyValuePair<Rect, string>(position, text)); }
	}

	public class ExecuteInEditMode : Attribute
	{
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent (Type requiredComponent) { }
	}
}
