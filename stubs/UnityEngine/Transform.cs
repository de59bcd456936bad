// Stand-in for the Unity engine's Transform (Unity 4 API shape): parent, childCount, GetChild, localPosition,
// localScale, position, lossyScale. No rotation: world position = parent.position + parent.lossyScale * localPosition.
// Setting parent keeps the world position and scale, as in Unity.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		private Transform parentTransform;
		private readonly List<Transform> children = new List<Transform>();
		private Vector3 localPositionValue = Vector3.zero;
		private Vector3 localScaleValue = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (value == parentTransform)
					return;
				for (Transform t = value; t != null; t = t.parentTransform)
				{
					if (t == this)
						throw new ArgumentException("A transform can't be parented to itself or to one of its children.");
				}
				bool wasActive = gameObject.activeInHierarchy;
				Vector3 worldPosition = position;
				Vector3 worldScale = lossyScale;
				SetParentRaw(value);
				position = worldPosition;
				localScale = value == null ? worldScale : Divide(worldScale, value.lossyScale);
				gameObject.HierarchyChanged(wasActive);
			}
		}

		public int childCount
		{
			get { return children.Count; }
		}

		/// <summary>
		/// An out-of-range index throws the list's ArgumentOutOfRangeException here, whereas Unity
		/// raises its own out-of-bounds error.
		/// </summary>
		public Transform GetChild(int index)
		{
			return children[index];
		}

		public Vector3 localPosition
		{
			get { return localPositionValue; }
			set { localPositionValue = value; }
		}

		public Vector3 localScale
		{
			get { return localScaleValue; }
			set { localScaleValue = value; }
		}

		public Vector3 position
		{
			get
			{
				if (parentTransform == null)
					return localPositionValue;
				return parentTransform.position + Vector3.Scale(parentTransform.lossyScale, localPositionValue);
			}
			set
			{
				if (parentTransform == null)
					localPositionValue = value;
				else
					localPositionValue = Divide(value - parentTransform.position, parentTransform.lossyScale);
			}
		}

		public Vector3 lossyScale
		{
			get
			{
				if (parentTransform == null)
					return localScaleValue;
				return Vector3.Scale(parentTransform.lossyScale, localScaleValue);
			}
		}

		/// <summary>Re-parents without keeping the world position and without life-cycle messages.</summary>
		internal void SetParentRaw(Transform newParent)
		{
			if (parentTransform != null)
				parentTransform.children.Remove(this);
			parentTransform = newParent;
			if (newParent != null)
				newParent.children.Add(this);
		}

		internal List<Transform> ChildrenSnapshot()
		{
			return new List<Transform>(children);
		}

		private static Vector3 Divide(Vector3 a, Vector3 b)
		{
			return new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
		}
	}
}
