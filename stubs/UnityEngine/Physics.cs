// Stand-in for the Unity engine's physics: bodies, colliders and what a collision hands over.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool useGravity = true;
		public Vector3 velocity;
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	public class BoxCollider : Collider
	{
	}

	public class CapsuleCollider : Collider
	{
	}

	public class Collision
	{
		public GameObject gameObject;
	}
}
