// Stand-in for the Unity engine: only the members that the game's scripts, the example and the
// tests call. Engine.cs runs the frames; there is no renderer, sound or Java VM here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		private string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> Live = new List<GameObject>();

		private readonly List<Component> components = new List<Component>();

		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Live.Add(this);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		internal List<Component> Components { get { return new List<Component>(components); } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>Calls the method of that name on every script of this object that has one.</summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in Components)
			{
				MonoBehaviour script = component as MonoBehaviour;
				if (script != null) Engine.Call(script, methodName);
			}
		}

		public static GameObject Find(string name)
		{
			return Live.Find(obj => obj.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public Animation animation { get { return GetComponent<Animation>(); } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>Finds the coroutine method by name and runs it up to its first yield.</summary>
		public void StartCoroutine(string methodName)
		{
			Engine.StartCoroutine(this, methodName);
		}

		public void StopCoroutine(string methodName)
		{
			Engine.StopCoroutine(this, methodName);
		}
	}

	public class Transform : Component
	{
		private readonly List<Transform> children = new List<Transform>();
		private Transform parentTransform;

		public Vector3 localPosition;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}

		/// <summary>The direct child of that name, or null.</summary>
		public Transform FindChild(string name)
		{
			return children.Find(child => child.name == name);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}

	public class SpriteRenderer : Behaviour
	{
		public Sprite sprite;
	}

	public class Sprite : Object
	{
	}

	public class BoxCollider : Behaviour
	{
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	/// <summary>No sound device here: Play has nothing to drive.</summary>
	public class AudioSource : Behaviour
	{
		public void Play()
		{
		}
	}

	/// <summary>No renderer here: Play has nothing to move.</summary>
	public class Animation : Behaviour
	{
		public void Play()
		{
		}
	}

	public class WaitForSeconds
	{
		internal readonly float Seconds;

		public WaitForSeconds(float seconds)
		{
			Seconds = seconds;
		}
	}

	public static class Resources
	{
		/// <summary>A Sprite named after Resources/PATH.png beside the build output, or null.</summary>
		public static Object Load(string path, Type type)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			if (type != typeof(Sprite) || !File.Exists(file)) return null;
			return new Sprite { name = Path.GetFileNameWithoutExtension(file) };
		}
	}

	/// <summary>Kept in PlayerPrefs.txt in the working folder, so a later start sees them.</summary>
	public static class PlayerPrefs
	{
		private const string FileName = "PlayerPrefs.txt";
		private static Dictionary<string, object> values;

		private static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (!File.Exists(FileName)) return values;
				foreach (string line in File.ReadAllLines(FileName))
				{
					string[] fields = line.Split('\t');
					values[fields[0]] = fields[1] == "int" ? int.Parse(fields[2], CultureInfo.InvariantCulture) : fields[2];
				}
				return values;
			}
		}

		private static void Set(string key, object value)
		{
			Values[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in values)
			{
				lines.Add(pair.Key + "\t" + (pair.Value is int ? "int" : "string") + "\t" + pair.Value);
			}
			File.WriteAllLines(FileName, lines);
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static void SetInt(string key, int value) { Set(key, value); }

		public static void SetString(string key, string value) { Set(key, value); }

		public static int GetInt(string key) { object value; return Values.TryGetValue(key, out value) && value is int ? (int)value : 0; }

		public static string GetString(string key) { object value; return Values.TryGetValue(key, out value) ? value as string ?? "" : ""; }

		public static void DeleteAll()
		{
			values = new Dictionary<string, object>();
			File.Delete(FileName);
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>Takes effect at the end of this frame, as in Unity.</summary>
		public static void LoadLevel(string name)
		{
			Engine.PendingLevel = name;
		}
	}

	/// <summary>There is no Java VM off Android, so every Java object fails to be made.</summary>
	public class AndroidJavaObject
	{
		public AndroidJavaObject(string className)
		{
			throw new Exception("No Java VM to load " + className + ": not running on Android.");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}

		public T CallStatic<T>(string methodName)
		{
			throw new Exception("No Java VM to call " + methodName + ": not running on Android.");
		}
	}
}
