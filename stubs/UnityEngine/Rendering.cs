// Stand-in for the Unity engine's rendering types (Unity 4 API shape): Renderer, SpriteRenderer, MeshRenderer,
// Material, Shader and GL. Nothing is drawn. A renderer's bounds are centred on its transform and as large as its
// scale; material and sharedMaterial are one Material made on first use. GL records the lines drawn between
// Begin(GL.LINES) and End() until GL.ClearRecorded() (or Host.Reset), so a test can read what would be drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		private Material ownMaterial;

		public bool enabled { get; set; } = true;

		public Material material
		{
			get { return ownMaterial ?? (ownMaterial = new Material()); }
			set { ownMaterial = value; }
		}

		public Material sharedMaterial
		{
			get { return material; }
			set { material = value; }
		}

		public Bounds bounds
		{
			get { return Bounds.Of(transform); }
		}
	}

	public sealed class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = Color.white;
	}

	public class MeshRenderer : Renderer
	{
	}

	public class Material : Object
	{
		private readonly Dictionary<int, float> floats = new Dictionary<int, float>();

		public Color color { get; set; } = Color.white;

		public float GetFloat(int nameID)
		{
			return floats.TryGetValue(nameID, out float value) ? value : 0f;
		}

		public float GetFloat(string propertyName)
		{
			return GetFloat(Shader.PropertyToID(propertyName));
		}

		public void SetFloat(int nameID, float value)
		{
			floats[nameID] = value;
		}

		public void SetFloat(string propertyName, float value)
		{
			SetFloat(Shader.PropertyToID(propertyName), value);
		}

		public bool SetPass(int pass)
		{
			return true;
		}
	}

	public sealed class Shader : Object
	{
		private static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

		/// <summary>A stable id per property name (1, 2, 3... in the order names are first seen).</summary>
		public static int PropertyToID(string name)
		{
			lock (ids)
			{
				if (!ids.TryGetValue(name, out int id))
				{
					id = ids.Count + 1;
					ids.Add(name, id);
				}
				return id;
			}
		}
	}

	public sealed class GL
	{
		public const int LINES = 1;

		/// <summary>One line as it would be drawn (GL.LoadOrtho coordinates: 0..1 is the screen).</summary>
		public struct Line
		{
			public Vector3 from;
			public Vector3 to;

			public Line(Vector3 from, Vector3 to)
			{
				this.from = from;
				this.to = to;
			}
		}

		private static readonly List<Line> recorded = new List<Line>();
		private static int mode;
		private static Vector3? pendingVertex;

		/// <summary>Every line drawn since the last ClearRecorded (or Host.Reset), oldest first.</summary>
		public static IReadOnlyList<Line> RecordedLines
		{
			get { return recorded.AsReadOnly(); }
		}

		public static void ClearRecorded()
		{
			recorded.Clear();
		}

		public static void PushMatrix()
		{
		}

		public static void PopMatrix()
		{
		}

		public static void LoadOrtho()
		{
		}

		public static void Begin(int mode)
		{
			GL.mode = mode;
			pendingVertex = null;
		}

		public static void Vertex(Vector3 v)
		{
			if (mode != LINES)
				return;
			if (pendingVertex == null)
			{
				pendingVertex = v;
			}
			else
			{
				recorded.Add(new Line(pendingVertex.Value, v));
				pendingVertex = null;
			}
		}

		public static void End()
		{
			mode = 0;
			pendingVertex = null;
		}

		internal static void ResetAll()
		{
			recorded.Clear();
			mode = 0;
			pendingVertex = null;
		}
	}
}
