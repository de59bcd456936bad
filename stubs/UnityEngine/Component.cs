// Stand-in for the Unity engine's Component, Behaviour and MonoBehaviour (Unity 4 API shape): the quick
// accessors (transform, gameObject, animation, collider, collider2D, renderer, camera), GetComponent,
// GetComponentInChildren, SendMessage and enabled. Life-cycle messages are called by GameObject and Host.
using System;

namespace UnityEngine
{
	public class Component : Object
	{
		// The object a component is being added to; picked up by the constructor so that a component
		// knows its GameObject from the start (Unity components cannot be made with new).
		[ThreadStatic]
		internal static GameObject constructingOwner;
		[ThreadStatic]
		internal static Type constructingType;

		private readonly GameObject owner;

		public Component()
		{
			if (constructingOwner != null && GetType() == constructingType)
			{
				owner = constructingOwner;
				constructingOwner = null;
				constructingType = null;
			}
		}

		public GameObject gameObject
		{
			get { return owner; }
		}

		public Transform transform
		{
			get { return owner == null ? null : owner.transform; }
		}

		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		public Collider collider
		{
			get { return GetComponent<Collider>(); }
		}

		public Collider2D collider2D
		{
			get { return GetComponent<Collider2D>(); }
		}

		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public Camera camera
		{
			get { return GetComponent<Camera>(); }
		}

		public T GetComponent<T>() where T : Component
		{
			return owner == null ? null : owner.GetComponent<T>();
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return owner == null ? null : owner.GetComponentInChildren<T>();
		}

		public void SendMessage(string methodName)
		{
			if (owner != null)
				owner.SendMessage(methodName);
		}

		internal override string GetName()
		{
			return owner == null ? base.GetName() : owner.name;
		}

		internal override void SetName(string value)
		{
			if (owner == null)
				base.SetName(value);
			else
				owner.name = value;
		}

		internal void DestroyComponent()
		{
			if (owner != null)
				owner.RemoveComponent(this);
			destroyed = true;
		}
	}

	public class Behaviour : Component
	{
		private bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value)
					return;
				isEnabled = value;
				if (this is MonoBehaviour mono && mono.awakened && !destroyed && gameObject != null && gameObject.activeInHierarchy)
					Messages.Call(mono, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awakened;
		internal bool started;
	}
}
