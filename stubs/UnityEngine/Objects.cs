// Stand-in for the Unity engine: game objects, components and messages between them.
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Removes a game object from the scene, or a component from its object, at the end of the frame.</summary>
		public static void Destroy(Object obj) => Engine.Destroyed.Add(obj);
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal readonly List<Component> components = new();

		public GameObject(string name)
		{
			this.name = name;
			Engine.Objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			component.Call("Awake");
			return component;
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.name == name);
		public static GameObject FindGameObjectWithTag(string tag) => Engine.Objects.FirstOrDefault(o => o.tag == tag);
		public void SendMessage(string methodName) => Send(methodName);
		public void SendMessage(string methodName, object value) => Send(methodName, value);

		void Send(string methodName, params object[] args)
		{
			if (!Call(methodName, args))
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>Calls the method of that name on each component that has one; false when none has.</summary>
		internal bool Call(string methodName, params object[] args)
		{
			bool received = false;
			foreach (var component in components.ToList())
				received |= component.Call(methodName, args);
			return received;
		}
	}

	public class Component : Object
	{
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new();
		public GameObject gameObject;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag => gameObject.tag;
		public Transform transform => gameObject.transform;
		public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
		public Collider collider => gameObject.GetComponent<Collider>();
		public Renderer renderer => gameObject.GetComponent<Renderer>();
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
		public GUIText guiText => gameObject.GetComponent<GUIText>();
		public GUITexture guiTexture => gameObject.GetComponent<GUITexture>();

		/// <summary>Calls a method of this component by name, whatever its access; an exception in it is logged.</summary>
		internal bool Call(string methodName, params object[] args)
		{
			var key = (GetType(), methodName, args.Length);
			if (!methods.TryGetValue(key, out var method))
				methods[key] = method = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
			if (method == null)
				return false;
			try { method.Invoke(this, args); }
			catch (TargetInvocationException e) { Debug.Log(e.InnerException); }
			return true;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>Calls the method after that many seconds of game time.</summary>
		public void Invoke(string methodName, float time) => Engine.Invokes.Add((this, methodName, Time.time + time));
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion { forward = Vector3.forward };
		public Vector3 forward => rotation.forward;
		public void LookAt(Vector3 worldPosition) => rotation.forward = (worldPosition - position).normalized;
	}
}
