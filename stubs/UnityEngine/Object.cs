// Stand-in for Unity's UnityEngine.Object, not the engine: destroying marks objects dead at once, and a clone copies the object's state.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public static implicit operator bool(Object obj)
		{
			return obj != null && !obj.destroyed;
		}

		public static void Destroy(Object obj)
		{
			DestroyImmediate(obj);
		}

		public static void DestroyImmediate(Object obj)
		{
			GameObject gameObject = obj as GameObject;
			if (gameObject == null)
			{
				Component component = (Component)obj;
				component.gameObject.components.Remove(component);
				component.destroyed = true;
				return;
			}
			gameObject.transform.parent = null;
			gameObject.MarkDestroyed();
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Component component = original as Component;
			GameObject clone = (component == null ? (GameObject)original : component.gameObject).Clone(null);
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			// The clone keeps the original's name; Unity appends "(Clone)".
			return component == null ? (Object)clone : clone.GetComponent(component.GetType());
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject gameObject in GameObject.all)
			{
				Component component = gameObject.GetComponent(type);
				// One component per object at most; Unity returns each match.
				if (component != null && gameObject.activeInHierarchy)
				{
					found.Add(component);
				}
			}
			return found.ToArray();
		}
	}
}
