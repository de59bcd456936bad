// Stand-in for the Unity engine's message dispatch: finds a parameterless instance method by name (public or
// private, declared anywhere in the class chain; the most derived one wins) and calls it; with a value, the method of
// that name taking one parameter the value fits. Parameterless lookups are cached per type. Exceptions thrown by the
// game are not swallowed: they reach the host (Unity would log them and go on).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Messages
	{
		private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		private static readonly Dictionary<(Type, string), MethodInfo> cache = new Dictionary<(Type, string), MethodInfo>();

		internal static MethodInfo Find(Type type, string name)
		{
			lock (cache)
			{
				if (cache.TryGetValue((type, name), out MethodInfo cached))
					return cached;
				MethodInfo found = null;
				for (Type t = type; t != null && found == null; t = t.BaseType)
					found = t.GetMethod(name, Flags, null, Type.EmptyTypes, null);
				cache[(type, name)] = found;
				return found;
			}
		}

		/// <summary>Calls the message on the target if its class has it; returns whether it did.</summary>
		internal static bool Call(Object target, string name)
		{
			MethodInfo method = Find(target.GetType(), name);
			if (method == null)
				return false;
			method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
			return true;
		}

		/// <summary>Calls the one-parameter message that takes the value on the target if its class has it.</summary>
		internal static bool Call(Object target, string name, object value)
		{
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				foreach (MethodInfo method in t.GetMethods(Flags))
				{
					ParameterInfo[] parameters = method.GetParameters();
					if (method.Name == name && parameters.Length == 1 && parameters[0].ParameterType.IsInstanceOfType(value))
					{
						method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, new[] { value }, null);
						return true;
					}
				}
			}
			return false;
		}
	}
}
