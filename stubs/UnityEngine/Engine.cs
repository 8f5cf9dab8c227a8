// Stand-in for the Unity engine: the frame loop, scenes, time, touch input, saved settings and the log,
// with Engine as the handle by which the host builds scenes, runs frames, taps and reports contacts.
namespace UnityEngine
{
	public enum RuntimePlatform { WindowsPlayer, Android }

	public enum TouchPhase { Began, Ended }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		internal static readonly List<Touch> touches = new();
		public static int touchCount => touches.Count;
		public static Touch GetTouch(int index) => touches[index];
	}

	public static class Application
	{
		public static RuntimePlatform platform;
		/// <summary>Swaps to the scene of that name at the end of the frame.</summary>
		public static void LoadLevel(string name) => Engine.nextScene = name;
		/// <summary>Ends the run as a normal quit, with exit code 0.</summary>
		public static void Quit() => Environment.Exit(0);
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Time
	{
		public static float time, timeScale = 1, fixedDeltaTime = 0.02f;
		public static float deltaTime => fixedDeltaTime * timeScale;
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> prefs = new();
		public static int GetInt(string key, int defaultValue = 0) => prefs.GetValueOrDefault(key) is int value ? value : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0) => prefs.GetValueOrDefault(key) is float value ? value : defaultValue;
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static void SetFloat(string key, float value) => prefs[key] = value;
		public static void DeleteAll() => prefs.Clear();
	}

	public static class QualitySettings
	{
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) => Engine.Print("quality: " + index);
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Print("log: " + message);
	}

	public static class Engine
	{
		public static readonly Dictionary<string, Action> Scenes = new();
		public static readonly List<GameObject> Objects = new();
		/// <summary>The GUI controls of the last frame.</summary>
		public static readonly List<Control> Drawn = new();
		/// <summary>What was printed as it happened: sounds, logs, settings applied, ad calls.</summary>
		public static readonly List<string> Printed = new();
		public static string Scene;
		internal static readonly List<(MonoBehaviour target, string method, float time)> Invokes = new();
		internal static readonly List<Object> Destroyed = new();
		internal static string nextScene;
		internal static Vector2? click;
		internal static Vector2 clickedAt;

		public static void Print(string line)
		{
			Printed.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>A new run: nothing saved, time at zero and running.</summary>
		public static void Reset()
		{
			PlayerPrefs.DeleteAll();
			Printed.Clear();
			Time.time = 0;
			Time.timeScale = 1;
			AudioListener.volume = 1;
		}

		public static void Load(string scene)
		{
			Objects.Clear();
			Invokes.Clear();
			Scene = scene;
			Scenes[scene]();
		}

		/// <summary>One frame: Start where due, Update, due Invokes, OnGUI, then destroys and a scene swap.</summary>
		public static void Frame()
		{
			Time.time += Time.deltaTime;
			var behaviours = Objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (var behaviour in behaviours.Where(b => !b.started))
			{
				behaviour.started = true;
				behaviour.Call("Start");
			}
			foreach (var behaviour in behaviours)
				behaviour.Call("Update");
			foreach (var due in Invokes.Where(i => i.time <= Time.time).ToList())
			{
				Invokes.Remove(due);
				due.target.Call(due.method);
			}
			Drawn.Clear();
			foreach (var behaviour in behaviours)
			{
				GUI.enabled = true;
				behaviour.Call("OnGUI");
			}
			foreach (var obj in Destroyed)
				if (obj is GameObject gameObject) Objects.Remove(gameObject);
				else if (obj is Component component) component.gameObject.components.Remove(component);
			Destroyed.Clear();
			if (nextScene != null)
			{
				Load(nextScene);
				nextScene = null;
			}
		}

		public static void Run(float seconds)
		{
			for (int i = 0; i < Math.Round(seconds / Time.fixedDeltaTime); i++)
				Frame();
		}

		/// <summary>A finger down at a point for one frame and up the next: a touch, OnMouseDown and OnMouseUp to the
		/// GUI textures there, and the click of the first frame's GUI.</summary>
		public static void Tap(Vector2 point)
		{
			var pressed = Objects.Where(o => o.GetComponent<GUITexture>()?.HitTest(point) == true).ToList();
			Input.touches.Add(new Touch { position = point, phase = TouchPhase.Began });
			click = point;
			pressed.ForEach(o => o.Call("OnMouseDown"));
			Frame();
			click = null;
			Input.touches[0] = new Touch { position = point, phase = TouchPhase.Ended };
			pressed.ForEach(o => o.Call("OnMouseUp"));
			Frame();
			Input.touches.Clear();
		}

		/// <summary>What the physics engine reports when two objects touch: trigger messages where either collider is a
		/// trigger, else OnCollisionEnter, to both.</summary>
		public static void Contact(GameObject a, GameObject b)
		{
			Collider colliderA = a.GetComponent<Collider>(), colliderB = b.GetComponent<Collider>();
			if (colliderA.isTrigger || colliderB.isTrigger)
				foreach (var message in new[] { "OnTriggerEnter", "OnTriggerStay" })
				{
					a.Call(message, colliderB);
					b.Call(message, colliderA);
				}
			else
			{
				a.Call("OnCollisionEnter", new Collision { collider = colliderB });
				b.Call("OnCollisionEnter", new Collision { collider = colliderA });
			}
		}
	}
}
