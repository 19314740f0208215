// Stand-in for the Unity engine: only the members the scripts call. It renders nothing; it plays
// frames when Engine.Frame is called and prints each outward effect as one line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Only a null reference is false here; in Unity a destroyed object also tests false.
		/// </summary>
		public static implicit operator bool(Object o) { return o != null; }
		public static void DontDestroyOnLoad(GameObject go) { go.kept = true; }
	}

	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();
		internal List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		internal bool kept;
		bool on = true;
		public Transform transform;

		public GameObject() { transform = new Transform { gameObject = this }; all.Add(this); }

		public bool active
		{
			get { return on; }
			set { if (on != value) { on = value; SendMessage(on ? "OnEnable" : "OnDisable"); } }
		}

		public MonoBehaviour AddComponent(Type type)
		{
			var s = (MonoBehaviour)Activator.CreateInstance(type);
			s.gameObject = this;
			scripts.Add(s);
			Engine.Call(s, "Awake");
			if (on) Engine.Call(s, "OnEnable");
			return s;
		}
		public T AddComponent<T>() where T : MonoBehaviour { return (T)AddComponent(typeof(T)); }
		public T GetComponent<T>() { return scripts.OfType<T>().FirstOrDefault(); }
		public void SendMessage(string method) { foreach (var s in scripts.ToArray()) Engine.Call(s, method); }
	}

	public class Transform : Object
	{
		public Vector3 position;
		public GameObject gameObject;
		public List<Transform> children = new List<Transform>();
		Transform up;
		public Transform parent
		{
			get { return up; }
			set { up?.children.Remove(this); up = value; up?.children.Add(this); }
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
		internal bool started;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public void StartCoroutine(IEnumerator routine) { Engine.Step(this, routine); }
		public static void print(object message) { Debug.Log(message); }
	}

	// Plays the engine's part: Start, Update, due coroutines and OnGUI of the scripts on active objects.
	public static class Engine
	{
		internal static Vector2? click;
		internal static KeyCode key;
		static int frame;
		static List<(MonoBehaviour owner, IEnumerator routine, float due, int frame)> waiting = new();

		internal static void Call(MonoBehaviour s, string method)
		{
			s.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(s, null);
		}

		internal static void Step(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext())
				waiting.Add((owner, routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), frame));
		}

		static bool Live(MonoBehaviour s) { return GameObject.all.Contains(s.gameObject) && s.gameObject.active; }

		static IEnumerable<MonoBehaviour> Scripts()
		{
			return GameObject.all.ToArray().SelectMany(g => g.scripts.ToArray()).Where(Live);
		}

		public static void Frame(float seconds = 0, Vector2? click = null, KeyCode key = KeyCode.None)
		{
			Time.time += seconds;
			frame++;
			Engine.click = click;
			Engine.key = key;
			foreach (var s in Scripts()) if (!s.started) { s.started = true; Call(s, "Start"); }
			foreach (var s in Scripts()) Call(s, "Update");
			foreach (var c in waiting.ToArray())
				if (c.frame < frame && c.due <= Time.time && Live(c.owner)) { waiting.Remove(c); Step(c.owner, c.routine); }
			// OnGUI runs once per frame here, while Unity calls it several times a frame, once per
			// GUI event.
			foreach (var s in Scripts()) Call(s, "OnGUI");
		}

		public static void Reset()
		{
			GameObject.all.Clear();
			waiting.Clear();
			Time.time = 0;
			Screen.sleepTimeout = 0;
		}
	}

	public static class GUI
	{
		public static GUISkin skin;

		static bool Draw(string call, Rect r, string text)
		{
			Console.WriteLine("GUI." + call + " " + r + " " + text);
			return Engine.click is Vector2 c && r.Contains(c);
		}
		public static bool Button(Rect r, string text) { return Draw("Button", r, text); }
		public static bool Button(Rect r, Texture image, string style) { return Draw("Button", r, "style " + style); }
		public static void Box(Rect r, string text) { Draw("Box", r, text); }
		public static void DrawTexture(Rect r, Texture image) { Draw("DrawTexture", r, image.name); }
	}

	public static class Application
	{
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
		/// <summary>
		/// The named level is only printed and none of its objects are created, unlike Unity, which
		/// loads that scene.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel " + name);
			foreach (var g in GameObject.all.ToArray())
				if (!g.kept) { GameObject.all.Remove(g); g.SendMessage("OnDestroy"); }
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine("Log: " + message); }
	}

	public static class Screen
	{
		/// <summary>
		/// The screen size is fixed at 1280 by 720, whereas Unity reports the real display.
		/// </summary>
		public static int width = 1280, height = 720, sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Time
	{
		public static float time { get; internal set; }
	}

	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public enum KeyCode { None, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z }

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
		public override string ToString() { return $"({x:0.##}, {y:0.##}, {width:0.##}, {height:0.##})"; }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
	}

	public class Texture : Object
	{
		public string name;
	}

	public class GUISkin : Object
	{
	}
}

namespace UnityEngine.SceneManagement
{
}
