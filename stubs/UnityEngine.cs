// Stand-in for the Unity engine (Unity 4 names), the host that runs the game's scripts. The engine
// is not rebuilt: this holds only the members that the scripts call, plus the few that a host
// (the example, the tests) needs to play the engine's part. Objects live in one scene in memory,
// PlayerPrefs keep their values for the run, and nothing is drawn or heard.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>Keeps the target's object in the scene when a level loads.</summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}

		/// <summary>The active objects of that type, or the scripts and parts of that type on them.</summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in GameObject.scene)
			{
				if (!go.activeSelf)
					continue;
				if (type.IsInstanceOfType(go))
					found.Add(go);
				found.AddRange(go.components.FindAll(type.IsInstanceOfType));
			}
			return found.ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
		public AudioSource audio { get { return gameObject.audio; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			guiTexture = (GUITexture)AddPart(new GUITexture());
			audio = (AudioSource)AddPart(new AudioSource());
			scene.Add(this);
		}

		public bool activeSelf { get; private set; }
		public GameObject gameObject { get { return this; } }
		public GUITexture guiTexture { get; private set; }
		public AudioSource audio { get; private set; }

		/// <summary>The active object of that name, or null.</summary>
		public static GameObject Find(string name)
		{
			return scene.Find(go => go.activeSelf && go.name == name);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		/// <summary>Puts a new script of that type on this object and runs its Awake.</summary>
		public Component AddComponent(Type componentType)
		{
			Component script = AddPart((Component)Activator.CreateInstance(componentType));
			Call(script, "Awake");
			return script;
		}

		/// <summary>Calls the method of that name, public or not, on each script of this object.</summary>
		public void SendMessage(string methodName)
		{
			foreach (Component script in components.ToArray())
				Call(script, methodName);
		}

		Component AddPart(Component part)
		{
			part.gameObject = this;
			components.Add(part);
			return part;
		}

		static void Call(Component script, string methodName)
		{
			MethodInfo method = script.GetType().GetMethod(methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (script is MonoBehaviour && method != null)
				method.Invoke(script, null);
		}
	}

	/// <summary>Saved values, kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static string GetString(string key)
		{
			return GetString(key, "");
		}

		public static string GetString(string key, string defaultValue)
		{
			object value;
			return values.TryGetValue(key, out value) && value is string ? (string)value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static void Save()
		{
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Application
	{
		/// <summary>The last level loaded by name, or by index; the host may clear them.</summary>
		public static string loadedLevelName;
		public static int loadedLevel = -1;
		/// <summary>Set by Quit, for the host to read.</summary>
		public static bool quitCalled;

		public static void LoadLevel(string name)
		{
			Unload();
			loadedLevelName = name;
		}

		public static void LoadLevel(int index)
		{
			Unload();
			loadedLevelName = null;
			loadedLevel = index;
		}

		public static void Quit()
		{
			quitCalled = true;
		}

		static void Unload()
		{
			GameObject.scene.RemoveAll(go => !go.kept);
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		/// <summary>The keys that the host holds in this frame.</summary>
		public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return keysHeld.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keysHeld.Contains(key);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color blue { get { return new Color { b = 1, a = 1 }; } }
		public static Color yellow { get { return new Color { r = 1, g = 1, a = 1 }; } }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
	}

	public static class Mathf
	{
		public static int Max(params int[] values)
		{
			return values.Max();
		}
	}

	public class GUISkin : Object
	{
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public string name;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();

		/// <summary>The style of that name.</summary>
		public static implicit operator GUIStyle(string styleName)
		{
			return new GUIStyle { name = styleName };
		}
	}

	/// <summary>Immediate-mode controls: nothing is drawn; a label is written out, and a button
	/// answers true when the host pressed the button with that text in this pass.</summary>
	public static class GUI
	{
		public static GUISkin skin;
		public static string pressedButton;

		public static bool Button(Rect position, string text)
		{
			return text == pressedButton;
		}

		public static bool RepeatButton(Rect position, string text)
		{
			return text == pressedButton;
		}

		public static void Box(Rect position, string text)
		{
		}

		public static void Label(Rect position, string text)
		{
			Console.WriteLine("label: " + text);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Label(position, text);
		}

		public static void BeginGroup(Rect position)
		{
		}

		public static void EndGroup()
		{
		}
	}

	public static class GUILayout
	{
		public static bool Button(string text, GUIStyle style = null)
		{
			return text == GUI.pressedButton;
		}
	}
}
