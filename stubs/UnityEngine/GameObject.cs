// Stand-in for the Unity engine's GameObject (Unity 4 API shape): name, SetActive, activeSelf, activeInHierarchy,
// transform, camera, AddComponent, GetComponent, GetComponentInChildren, Find, SendMessage, SampleAnimation.
// Keeps the registry of live objects (for Find, frames and Host.Reset) and runs Awake/OnEnable/OnDisable/OnDestroy
// on MonoBehaviours as Unity does. Notes: SendMessage, like Unity's, is not sent to an object inactive in the
// hierarchy; GetComponentInChildren searches the object itself, then its children whose activeSelf is true.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		private static readonly List<GameObject> live = new List<GameObject>();

		private readonly List<Component> components = new List<Component>();
		private readonly Transform ownTransform;
		private bool activeSelfValue = true;

		// False for placeholder prefabs: not registered, never awakened, never active in the hierarchy.
		internal readonly bool inScene;
		internal bool placeholder;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			this.inScene = inScene;
			ownTransform = (Transform)CreateComponent(typeof(Transform));
			components.Add(ownTransform);
			if (inScene)
				live.Add(this);
		}

		/// <summary>A copy of the list of live scene objects.</summary>
		internal static List<GameObject> LiveSnapshot()
		{
			return new List<GameObject>(live);
		}

		internal List<Component> ComponentsSnapshot()
		{
			return new List<Component>(components);
		}

		public Transform transform
		{
			get { return ownTransform; }
		}

		public Camera camera
		{
			get { return GetComponent<Camera>(); }
		}

		public bool activeSelf
		{
			get { return activeSelfValue; }
		}

		public bool activeInHierarchy
		{
			get
			{
				if (!inScene || destroyed || !activeSelfValue)
					return false;
				Transform parent = ownTransform.parent;
				return parent == null || parent.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			if (activeSelfValue == value)
				return;
			bool wasActive = activeInHierarchy;
			activeSelfValue = value;
			HierarchyChanged(wasActive);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			Component component = AddComponentQuietly(componentType);
			if (component is MonoBehaviour mono && activeInHierarchy)
				Wake(mono);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T found)
					return found;
			}
			return null;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component component in components)
			{
				if (type.IsInstanceOfType(component))
					return component;
			}
			return null;
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			T found = GetComponent<T>();
			if (found != null)
				return found;
			for (int i = 0; i < ownTransform.childCount; i++)
			{
				GameObject child = ownTransform.GetChild(i).gameObject;
				if (!child.activeSelf)
					continue;
				found = child.GetComponentInChildren<T>();
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>Calls the parameterless method of that name (public or not) on every component; a
		/// component without it is skipped silently.</summary>
		public void SendMessage(string methodName)
		{
			if (!activeInHierarchy)
				return;
			foreach (Component component in ComponentsSnapshot())
			{
				if (!component.destroyed)
					Messages.Call(component, methodName);
			}
		}

		/// <summary>Calls the method of that name taking the value (public or not) on every component, as the engine
		/// sends OnTriggerEnter(other); a component without it is skipped silently.</summary>
		public void SendMessage(string methodName, object value)
		{
			if (!activeInHierarchy)
				return;
			foreach (Component component in ComponentsSnapshot())
			{
				if (!component.destroyed)
					Messages.Call(component, methodName, value);
			}
		}

		/// <summary>Applies the pose of a clip at a time: the clips are blank, so there is nothing to apply.</summary>
		public void SampleAnimation(AnimationClip animation, float time)
		{
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in live)
			{
				if (go.name == name && go.activeInHierarchy)
					return go;
			}
			return null;
		}

		// ---- engine internals ----

		private Component CreateComponent(Type componentType)
		{
			Component.constructingOwner = this;
			Component.constructingType = componentType;
			try
			{
				return (Component)Activator.CreateInstance(componentType, true);
			}
			finally
			{
				Component.constructingOwner = null;
				Component.constructingType = null;
			}
		}

		/// <summary>Adds a component without any life-cycle message (used while a prefab is built).</summary>
		internal Component AddComponentQuietly(Type componentType)
		{
			if (componentType == null || !typeof(Component).IsAssignableFrom(componentType))
				throw new ArgumentException("AddComponent needs a Component type, not " + componentType);
			if (componentType.IsAbstract || componentType == typeof(Transform))
				throw new ArgumentException("Can't add a component of type " + componentType.Name);
			Component component = CreateComponent(componentType);
			components.Add(component);
			if (component is Camera cam && inScene)
				Camera.Register(cam);
			return component;
		}

		/// <summary>Awake (once) then OnEnable, when the behaviour is enabled and its object active.</summary>
		internal static void Wake(MonoBehaviour mono)
		{
			if (!mono.awakened)
			{
				mono.awakened = true;
				Messages.Call(mono, "Awake");
			}
			if (mono.enabled && !mono.destroyed && mono.gameObject.activeInHierarchy)
				Messages.Call(mono, "OnEnable");
		}

		internal void HierarchyChanged(bool wasActive)
		{
			bool active = activeInHierarchy;
			if (active != wasActive)
				Propagate(active);
		}

		private void Propagate(bool active)
		{
			foreach (Component component in ComponentsSnapshot())
			{
				if (!(component is MonoBehaviour mono) || mono.destroyed)
					continue;
				if (active)
					Wake(mono);
				else if (mono.awakened && mono.enabled)
					Messages.Call(mono, "OnDisable");
			}
			foreach (Transform child in ownTransform.ChildrenSnapshot())
			{
				GameObject go = child.gameObject;
				if (go.activeSelf && !go.destroyed && go.activeInHierarchy == active)
					go.Propagate(active);
			}
		}

		internal void RemoveComponent(Component component)
		{
			if (!components.Contains(component))
				return;
			if (component is MonoBehaviour mono && mono.awakened)
			{
				if (mono.enabled && activeInHierarchy)
					Messages.Call(mono, "OnDisable");
				Messages.Call(mono, "OnDestroy");
			}
			components.Remove(component);
		}

		internal void DestroyObject()
		{
			if (destroyed)
				return;
			bool wasActive = activeInHierarchy;
			foreach (Transform child in ownTransform.ChildrenSnapshot())
				child.gameObject.DestroyObject();
			foreach (Component component in ComponentsSnapshot())
			{
				if (component is MonoBehaviour mono && mono.awakened)
				{
					if (wasActive && mono.enabled)
						Messages.Call(mono, "OnDisable");
					Messages.Call(mono, "OnDestroy");
				}
				component.destroyed = true;
			}
			ownTransform.SetParentRaw(null);
			live.Remove(this);
			destroyed = true;
		}

		/// <summary>Host.Reset: forgets every live object without sending any message.</summary>
		internal static void ForgetAll()
		{
			foreach (GameObject go in live)
			{
				go.destroyed = true;
				foreach (Component component in go.components)
					component.destroyed = true;
			}
			live.Clear();
		}
	}
}
