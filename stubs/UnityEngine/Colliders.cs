// Stand-in for the Unity engine's colliders (Unity 4 API shape): Collider/BoxCollider and Collider2D/BoxCollider2D.
// No physics: bounds are centred on the transform and as large as its scale. Touches are delivered by Host.Touch.
namespace UnityEngine
{
	public class Collider : Component
	{
		public Bounds bounds
		{
			get { return Bounds.Of(transform); }
		}
	}

	public class BoxCollider : Collider
	{
	}

	public class Collider2D : Behaviour
	{
		public Bounds bounds
		{
			get { return Bounds.Of(transform); }
		}
	}

	public class BoxCollider2D : Collider2D
	{
	}
}
