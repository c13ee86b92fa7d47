// Stands in for the Unity engine's physics: Rigidbody and Rigidbody2D (velocity moves the object each frame,
// no gravity), a box Collider, Collision, and the layer collision matrix (Physics.IgnoreLayerCollision).
// The engine's frame checks colliders for overlap in x and y (see Engine.PhysicsStep).
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity { get; set; }
	}

	/// <summary>A box of the given size centred on the object; bounds follow the object and its scale.</summary>
	public class Collider : Component
	{
		public Vector3 size = Vector3.one;
		public bool isTrigger;

		public Bounds bounds
		{
			get
			{
				Vector3 s = Vector3.Scale(size, transform.lossyScale);
				return new Bounds(transform.position, new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z)));
			}
		}
	}

	public class Collision
	{
		internal Collision(Collider other) { collider = other; }
		public Collider collider { get; }
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
	}

	public static class Physics
	{
		internal static readonly bool[,] ignored = new bool[32, 32];

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
		{
			ignored[layer1, layer2] = ignore;
			ignored[layer2, layer1] = ignore;
		}

		public static bool GetIgnoreLayerCollision(int layer1, int layer2) { return ignored[layer1, layer2]; }
	}
}
