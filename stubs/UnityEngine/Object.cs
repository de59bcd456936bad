// Stand-in for the Unity engine's Object (Unity 4 API shape): name, Instantiate, Destroy, DestroyImmediate.
// Equality is plain reference equality (no "destroyed equals null" trick). Destroy acts at once (Unity waits
// for the end of the frame). Instantiate builds placeholder prefabs (see Prefabs.cs); an object that is not a
// placeholder gets a new live object with the same component types, built the same blank way (no copy of
// its field values or children).
using System;

namespace UnityEngine
{
	public class Object
	{
		private string objectName = "";

		internal bool destroyed;

		public string name
		{
			get { return GetName(); }
			set { SetName(value); }
		}

		internal virtual string GetName()
		{
			return objectName;
		}

		internal virtual void SetName(string value)
		{
			objectName = value ?? "";
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public static Object Instantiate(Object original)
		{
			if (original == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			return Prefabs.Instantiate(original);
		}

		public static void Destroy(Object obj)
		{
			if (obj == null || obj.destroyed)
				return;
			if (obj is Transform)
			{
				Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. Destroy the GameObject instead.");
				return;
			}
			if (obj is GameObject go)
				go.DestroyObject();
			else if (obj is Component component)
				component.DestroyComponent();
			else
				obj.destroyed = true;
		}

		public static void DestroyImmediate(Object obj)
		{
			Destroy(obj);
		}
	}
}
