// Stand-in for the Unity engine: only the members that this plug-in calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A scene object; every one created so far counts as loaded.
	/// </summary>
	public class Object
	{
		private static List<Object> objects = new List<Object> ();

		public string name;

		protected Object ()
		{
			objects.Add (this);
		}

		public static Object[] FindObjectsOfType (Type type)
		{
			var found = objects.FindAll (type.IsInstanceOfType);
			var result = (Object[])Array.CreateInstance (type, found.Count);
			found.CopyTo (result);
			return result;
		}
	}

	public class GameObject : Object
	{
		public GameObject (string name)
		{
			this.name = name;
		}
	}

	public static class Debug
	{
		public static void LogWarning (object message)
		{
			Console.Error.WriteLine (message);
		}
	}
}
