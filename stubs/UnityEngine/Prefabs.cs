// Stand-in for the Unity engine's Resources, TextAsset and prefab instantiation (Unity 4 API shape).
//
// Resources.Load(path): a file Resources/<path>.json or .txt under AppContext.BaseDirectory comes back as a TextAsset;
// else, when the path's last segment names a Component type of a loaded assembly ("Dialogs/DiamondCalculatorDialog"),
// a blank placeholder prefab: a GameObject named after it, outside the scene (not found, not awakened, no frames),
// carrying that component; anything else is null. The same path gives the same prefab until Host.Reset.
//
// Object.Instantiate builds a live object "<name>(Clone)" carrying the original's component types, the way the engine
// would load the missing prefab: each public field (inherited ones too) whose type is a Component, a GameObject or a
// Material and that is still null gets a blank child object (its transform parented to the owner's) carrying that
// type, or a new Material; the child components are filled the same way. Arrays of those types get ArrayLength blank
// elements; List<> fields are left alone. A field stays empty when its type is the type being built or one being
// built further up the same chain, when its type derives from a class named Dialog (a reference between objects of
// the scene that the game sets, not a part of the prefab), or past MaxDepth. Every object built also carries a blank
// Animation (the prefab's clips are missing art: Animation gives a blank clip for any name), so that a component's
// `animation` is never null. Only when the whole tree is filled are the built MonoBehaviours awakened (Awake then
// OnEnable), children first. Instantiating a live object (not a placeholder) works the same way: it makes a new blank
// object with the same component types; it copies neither field values nor children.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		private readonly string content;

		internal TextAsset(string name, string text)
		{
			this.name = name;
			content = text;
		}

		public string text
		{
			get { return content; }
		}
	}

	public sealed class Resources
	{
		public static Object Load(string path)
		{
			if (string.IsNullOrEmpty(path))
				return null;
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
			string relative = path.Replace('/', Path.DirectorySeparatorChar);
			foreach (string extension in new[] { ".json", ".txt" })
			{
				string file = Path.Combine(folder, relative + extension);
				if (File.Exists(file))
					return new TextAsset(Prefabs.LastSegment(path), File.ReadAllText(file));
			}
			return Prefabs.Placeholder(path);
		}
	}

	internal static class Prefabs
	{
		/// <summary>The number of blank elements of every array field: large enough for every array the dialogs index.</summary>
		internal const int ArrayLength = 8;

		/// <summary>How many levels of blank child objects a build makes at most.</summary>
		internal const int MaxDepth = 6;

		private static readonly Dictionary<string, GameObject> placeholders = new Dictionary<string, GameObject>();

		internal static string LastSegment(string path)
		{
			return path.Substring(path.LastIndexOf('/') + 1);
		}

		internal static GameObject Placeholder(string path)
		{
			if (placeholders.TryGetValue(path, out GameObject prefab))
				return prefab;
			string name = LastSegment(path);
			Type type = FindComponentType(name);
			if (type == null)
				return null;
			prefab = new GameObject(name, false);
			prefab.placeholder = true;
			prefab.AddComponentQuietly(type);
			placeholders.Add(path, prefab);
			return prefab;
		}

		internal static void ResetAll()
		{
			placeholders.Clear();
		}

		private static Type FindComponentType(string name)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types;
				}
				foreach (Type type in types)
				{
					if (type != null && type.Name == name && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !type.ContainsGenericParameters)
						return type;
				}
			}
			return null;
		}

		internal static Object Instantiate(Object original)
		{
			GameObject source = original as GameObject;
			if (source == null && original is Component component)
				source = component.gameObject;
			if (source == null)
				throw new NotSupportedException("The stand-in instantiates GameObjects and components only, not " + original.GetType().Name);
			List<Type> types = new List<Type>();
			foreach (Component part in source.ComponentsSnapshot())
			{
				if (!(part is Transform))
					types.Add(part.GetType());
			}
			GameObject clone = Build(source.name + "(Clone)", types);
			if (original is GameObject)
				return clone;
			return clone.GetComponent(original.GetType());
		}

		private static GameObject Build(string name, List<Type> types)
		{
			List<Component> built = new List<Component>();
			GameObject root = new GameObject(name);
			foreach (Type type in types)
			{
				if (type == typeof(Animation) && root.GetComponent<Animation>() != null)
					continue;
				Component component = root.AddComponentQuietly(type);
				Fill(component, new List<Type> { type }, 0, built);
				built.Add(component);
			}
			AddBlankAnimation(root);
			foreach (Component component in built)
			{
				if (component is MonoBehaviour mono && !mono.awakened && !mono.destroyed && mono.gameObject.activeInHierarchy)
					GameObject.Wake(mono);
			}
			return root;
		}

		private static void Fill(Component owner, List<Type> chain, int depth, List<Component> built)
		{
			if (depth >= MaxDepth)
				return;
			foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (field.IsInitOnly || field.GetValue(owner) != null)
					continue;
				Type type = field.FieldType;
				if (type.IsArray && type.GetArrayRank() == 1)
				{
					Type elementType = type.GetElementType();
					if (!CanBuild(elementType, chain))
						continue;
					Array array = Array.CreateInstance(elementType, ArrayLength);
					for (int i = 0; i < ArrayLength; i++)
						array.SetValue(Make(elementType, field.Name + "[" + i + "]", owner, chain, depth, built), i);
					field.SetValue(owner, array);
				}
				else if (CanBuild(type, chain))
				{
					field.SetValue(owner, Make(type, field.Name, owner, chain, depth, built));
				}
			}
		}

		private static bool CanBuild(Type type, List<Type> chain)
		{
			if (type == typeof(Material) || type == typeof(GameObject))
				return true;
			if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || chain.Contains(type))
				return false;
			for (Type t = type; t != null; t = t.BaseType)
			{
				if (t.Name == "Dialog")
					return false;
			}
			return true;
		}

		private static object Make(Type type, string name, Component owner, List<Type> chain, int depth, List<Component> built)
		{
			if (type == typeof(Material))
				return new Material();
			GameObject child = new GameObject(name);
			child.transform.SetParentRaw(owner.transform);
			object made = child;
			if (type == typeof(Transform))
			{
				made = child.transform;
			}
			else if (type != typeof(GameObject))
			{
				Component component = child.AddComponentQuietly(type);
				chain.Add(type);
				Fill(component, chain, depth + 1, built);
				chain.RemoveAt(chain.Count - 1);
				built.Add(component);
				made = component;
			}
			AddBlankAnimation(child);
			return made;
		}

		private static void AddBlankAnimation(GameObject go)
		{
			if (go.GetComponent<Animation>() == null)
				go.AddComponentQuietly(typeof(Animation));
		}
	}
}
