// Stand-in for the Unity engine: bodies, colliders and renderers. There is no simulation: bodies keep their
// velocity, and contacts come from the host (Engine.Contact).
namespace UnityEngine
{
	public enum ForceMode { Force, Acceleration, Impulse }

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public bool useGravity = true;
		public float mass = 1;

		/// <summary>Changes the velocity as one physics step of that force would.</summary>
		public void AddForce(Vector3 force, ForceMode mode) => velocity += mode switch
		{
			ForceMode.Force => force * (Time.fixedDeltaTime / mass),
			ForceMode.Acceleration => force * Time.fixedDeltaTime,
			_ => force * (1 / mass),
		};
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class Collision
	{
		public Collider collider;
	}

	public class Material : Object
	{
		public Color color;
	}

	public class Renderer : Component
	{
		public Material material = new();
	}
}
