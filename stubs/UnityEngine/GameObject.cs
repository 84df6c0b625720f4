// Stand-in for Unity's GameObject, not the engine: it holds its name, components and active flag; the host calls their messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();

		internal List<Component> components = new List<Component>();

		public string name;

		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			all.Add(this);
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Component AddComponent(Type type)
		{
			// Unlike Unity, no Awake or OnEnable runs here.
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public void SetActive(bool value)
		{
			// Only sets the flag; Unity also calls OnEnable or OnDisable.
			activeSelf = value;
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject clone = new GameObject(name);
			clone.transform.parent = parent;
			clone.activeSelf = activeSelf;
			clone.transform.localPosition = transform.localPosition;
			clone.transform.rotation = transform.rotation;
			clone.transform.localScale = transform.localScale;
			for (int index = 1; index < components.Count; index++)
			{
				clone.components.Add(components[index].CopyTo(clone));
			}
			foreach (Transform child in transform)
			{
				child.gameObject.Clone(clone.transform);
			}
			return clone;
		}

		internal void MarkDestroyed()
		{
			destroyed = true;
			all.Remove(this);
			foreach (Component component in components)
			{
				component.destroyed = true;
			}
			foreach (Transform child in transform)
			{
				child.gameObject.MarkDestroyed();
			}
		}
	}
}
