// Stand-in for the Unity engine: only the members that the scripts and the example use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static List<Object> objects = new List<Object>();

		public Object()
		{
			objects.Add(this);
		}

		public static Object FindObjectOfType(Type type)
		{
			return objects.FindLast(type.IsInstanceOfType);
		}
	}

	public class GameObject : Object
	{
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject = new GameObject();

		public void SendMessage(string methodName)
		{
			// Calls only this component, silently skipping a missing method; Unity messages all
			// its GameObject's components.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
	}

	public static class Mathf
	{
		public static float Round(float f)
		{
			return (float)Math.Round(f);
		}
	}
}
