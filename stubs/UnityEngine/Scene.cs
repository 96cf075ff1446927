// Stand-in for the Unity engine, the host program that loads the game's scripts. It is not Unity:
// it holds only the members that the scripts call, on a scene kept in memory. No engine scene
// exists here, so the scene makes what the scripts look up: GameObject.Find and Transform.Find
// make a missing object, and GetComponent adds a missing component. EngineLoop runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>Removes the object at the end of the frame that is t seconds away.</summary>
		public static void Destroy(Object obj, float t)
		{
			EngineLoop.ScheduleDestroy(obj, t);
		}

		/// <summary>A copy of the (blank) object in the scene; no prefab content exists to copy.</summary>
		public static Object Instantiate(Object original)
		{
			return new GameObject(original.name + "(Clone)");
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			EngineLoop.roots.Add(transform);
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>Hiding an object disables its scripts and those below it and stops their coroutines.</summary>
		public void SetActive(bool value)
		{
			if (active == value)
			{
				return;
			}
			bool wasActive = activeInHierarchy;
			active = value;
			if (wasActive != activeInHierarchy)
			{
				EngineLoop.ActiveChanged(this, value);
			}
		}

		public T GetComponent<T>() where T : Component, new()
		{
			foreach (Component c in components)
			{
				if (c is T)
				{
					return (T)c;
				}
			}
			return AddComponent<T>();
		}

		/// <summary>Gets the component without adding one.</summary>
		public bool TryGetComponent<T>(out T component) where T : Component
		{
			component = (T)components.Find(c => c is T);
			return component != null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			EngineLoop.Added(c);
			return c;
		}

		/// <summary>Calls the method on every script of this object, private methods included.</summary>
		public void SendMessage(string methodName)
		{
			EngineLoop.Send(this, methodName, false, null);
		}

		public void SendMessage(string methodName, object value)
		{
			EngineLoop.Send(this, methodName, true, value);
		}

		/// <summary>Finds an object by name, or by a path whose first name is at any depth; makes what is missing.</summary>
		public static GameObject Find(string name)
		{
			GameObject found = EngineLoop.FindExisting(name);
			if (found != null)
			{
				return found;
			}
			string[] parts = name.Split(new char[] { '/' }, 2);
			GameObject first = EngineLoop.FindExisting(parts[0]) ?? new GameObject(parts[0]);
			return parts.Length == 1 ? first : first.transform.Find(parts[1]).gameObject;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public T GetComponent<T>() where T : Component, new()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		public Vector3 localEulerAngles;

		/// <summary>Setting the parent keeps the world position, as in Unity; null makes it a root.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				if (parentTransform != null)
				{
					parentTransform.children.Remove(this);
				}
				else
				{
					EngineLoop.roots.Remove(this);
				}
				parentTransform = value;
				if (value != null)
				{
					value.children.Add(this);
				}
				else
				{
					EngineLoop.roots.Add(this);
				}
				position = world;
			}
		}

		/// <summary>World position: the parents' positions added up (the stand-in has no rotation).</summary>
		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		/// <summary>Follows the path down the children by name and makes a missing child, at its parent's place.</summary>
		public Transform Find(string path)
		{
			Transform current = this;
			foreach (string part in path.Split('/'))
			{
				Transform next = current.children.Find(t => t.name == part);
				if (next == null)
				{
					next = new GameObject(part).transform;
					next.parent = current;
					next.localPosition = Vector3.zero;
				}
				current = next;
			}
			return current;
		}

		public Transform FindChild(string path)
		{
			return Find(path);
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Transform>(children).GetEnumerator();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return EngineLoop.StartRoutine(this, routine, null);
		}

		/// <summary>Starts the coroutine method of that name, private included.</summary>
		public Coroutine StartCoroutine(string methodName)
		{
			IEnumerator routine = (IEnumerator)EngineLoop.Method(GetType(), methodName).Invoke(this, null);
			return EngineLoop.StartRoutine(this, routine, methodName);
		}

		/// <summary>Stops every coroutine of this script that was started by that name.</summary>
		public void StopCoroutine(string methodName)
		{
			EngineLoop.StopRoutines(r => r.owner == this && r.name == methodName);
		}

		public void StopCoroutine(IEnumerator routine)
		{
			EngineLoop.StopRoutines(r => r.owner == this && r.routine == routine);
		}
	}
}
