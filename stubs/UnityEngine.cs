// A plain stand-in for the Unity engine, which is not here: objects, components, frames (Engine.Frame),
// levels, player prefs, sound as printed lines, UI image and text. Only the members that the scripts,
// the example and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).kept = true;
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> loaded = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			loaded.Add(this);
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component
	{
		public Transform parent;
	}

	public class Behaviour : Component { }

	public class Coroutine { }

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		// Runs the routine through at once, so a routine that it yields has finished before it goes on.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext()) { }
			return new Coroutine();
		}
	}

	// Not an engine class: one call runs one frame, Start once before the first Update of each script.
	public static class Engine
	{
		public static void Frame()
		{
			foreach (GameObject gameObject in GameObject.loaded.ToArray())
				foreach (Component component in gameObject.components.ToArray())
					if (component is MonoBehaviour behaviour && GameObject.loaded.Contains(gameObject) && gameObject.activeInHierarchy)
					{
						if (!behaviour.started)
						{
							behaviour.started = true;
							Call(behaviour, "Start");
						}
						Call(behaviour, "Update");
					}
		}

		static void Call(MonoBehaviour behaviour, string method)
		{
			behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		// Scenes are not written: loading one unloads every object not kept by DontDestroyOnLoad.
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			GameObject.loaded.RemoveAll(gameObject => !gameObject.kept);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			return values.GetValueOrDefault(key, defaultValue);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Mathf
	{
		public static float Round(float f)
		{
			return (float)Math.Round(f);
		}
	}

	public class AudioClip : Object { }

	// There is no sound device: the clip is named instead of played.
	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("Playing clip: " + clip.name);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		float fill = 1;
		public float fillAmount { get { return fill; } set { fill = Math.Clamp(value, 0f, 1f); } }
	}

	public class Text : MonoBehaviour
	{
		public string text;
	}
}
