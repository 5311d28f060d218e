// Stands in for the Unity engine, the game's host: only the members this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy(Object obj)
		{
			// Here Destroy takes effect at once and only for GameObjects, and anything else
			// removes nothing, while Unity waits until the end of the frame and can also destroy
			// components.
			GameObject.live.Remove(obj as GameObject);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {}

	public class RectTransform : Component
	{
		public Vector2 anchoredPosition;
		public Vector2 sizeDelta;
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public static class Screen
	{
		public static int width, height;
	}

	public class GameObject : Object
	{
		internal static List<GameObject> live = new List<GameObject>();
		public string tag;
		public GameObject gameObject { get { return this; } }

		public GameObject() { live.Add(this); }

		/// <summary>
		/// Unlike Unity, which runs Awake on the script it adds, this stub only constructs the
		/// component and sets gameObject, so callers must invoke Awake themselves.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			return component;
		}

		/// <summary>
		/// A tag that is not defined gives an empty array here, where Unity throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return live.FindAll(o => o.tag == tag).ToArray();
		}
	}
}
