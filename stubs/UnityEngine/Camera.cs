// Stand-in for the Unity engine's Camera and Screen (Unity 4 API shape). The camera is orthographic and looks
// down +z: viewport x = 0.5 + (p.x - cam.x) / (2 * orthographicSize * aspect), y = 0.5 + (p.y - cam.y) /
// (2 * orthographicSize), z = p.z - cam.z. Camera.main is the one set, else the first enabled camera in the scene
// made since Host.Reset. Screen has a fixed size (1280x720 after Reset) that the host may change.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		private static readonly List<Camera> cameras = new List<Camera>();
		private static Camera mainCamera;

		private float? aspectOverride;

		public static Camera main
		{
			get
			{
				if (mainCamera != null && !mainCamera.destroyed)
					return mainCamera;
				foreach (Camera cam in cameras)
				{
					if (!cam.destroyed && cam.enabled)
						return cam;
				}
				return null;
			}
			set { mainCamera = value; }
		}

		public bool orthographic { get; set; } = true;

		public float orthographicSize { get; set; } = 5f;

		public float aspect
		{
			get { return aspectOverride ?? Screen.width / (float)Screen.height; }
			set { aspectOverride = value; }
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 cam = transform.position;
			return new Vector3(
				0.5f + (position.x - cam.x) / (2f * orthographicSize * aspect),
				0.5f + (position.y - cam.y) / (2f * orthographicSize),
				position.z - cam.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 viewport = WorldToViewportPoint(position);
			return new Vector3(viewport.x * Screen.width, viewport.y * Screen.height, viewport.z);
		}

		internal static void Register(Camera cam)
		{
			cameras.Add(cam);
		}

		internal static void ResetAll()
		{
			cameras.Clear();
			mainCamera = null;
		}
	}

	public sealed class Screen
	{
		internal const int DefaultWidth = 1280;
		internal const int DefaultHeight = 720;

		private static int screenWidth = DefaultWidth;
		private static int screenHeight = DefaultHeight;

		public static int width
		{
			get { return screenWidth; }
		}

		public static int height
		{
			get { return screenHeight; }
		}

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			screenWidth = width;
			screenHeight = height;
		}

		internal static void ResetAll()
		{
			screenWidth = DefaultWidth;
			screenHeight = DefaultHeight;
		}
	}
}
