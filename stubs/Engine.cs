// Stand-in for Unity, its Android bridge and Vuforia's virtual buttons: called members only, no hierarchy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class SerializeField : Attribute {}
	public struct Color { public float a; }
	public class Material { public string name; public Color color; }
	public enum KeyCode { None, Escape }

	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public T[] GetComponentsInChildren<T> () { return gameObject.components.OfType<T> ().ToArray (); }
	}
	public class MonoBehaviour : Component {}
	/// <summary>
	/// In this stub, material is a plain shared field, whereas Unity's Renderer.material getter
	/// clones the shared material into a per-renderer instance on first access.
	/// </summary>
	public class Renderer : Component { public Material material = new (); }
	public class Skybox : Component { public Material material; }
	public class Camera : Component { public static Camera main; }

	public class GameObject
	{
		public static List<GameObject> all = new ();
		public List<Component> components = new ();
		public string tag;
		public GameObject () { all.Add (this); }
		public static GameObject FindGameObjectWithTag (string tag) { return all.Find (o => o.tag == tag); }
		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }
		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
		/// <summary>
		/// In this stub, a method name that no component defines is silently skipped, whereas Unity
		/// by default logs an error when no receiver exists.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke (component, value == null ? null : new[] { value });
		}
	}

	public static class Time { public static float time, deltaTime; }
	public static class Mathf { public static float Clamp01 (float value) { return Math.Clamp (value, 0f, 1f); } }
	public static class Input
	{
		public static KeyCode keyReleased;
		public static bool GetKeyUp (KeyCode key) { return key == keyReleased; }
	}
	public static class Debug { public static void Log (object message) { Console.WriteLine (message); } }

	public class AndroidJavaObject (string path) : IDisposable
	{
		public void Dispose () {}
		public T GetStatic<T> (string fieldName) { return (T)(object)new AndroidJavaObject (path + "." + fieldName); }
		public void Call (string methodName) { Debug.Log (path + "." + methodName + "()"); }
	}
	public class AndroidJavaClass (string className) : AndroidJavaObject (className) {}
}

public interface IVirtualButtonEventHandler
{
	void OnButtonPressed (VirtualButtonAbstractBehaviour vb);
	void OnButtonReleased (VirtualButtonAbstractBehaviour vb);
}
public class VirtualButtonAbstractBehaviour : UnityEngine.MonoBehaviour
{
	private List<IVirtualButtonEventHandler> handlers = new ();
	public void RegisterEventHandler (IVirtualButtonEventHandler handler) { handlers.Add (handler); }
	// Called by the host, as by the AR camera.
	public void SetPressed (bool pressed)
	{
		foreach (IVirtualButtonEventHandler handler in handlers)
			if (pressed) handler.OnButtonPressed (this); else handler.OnButtonReleased (this);
	}
}
public class VirtualButtonBehaviour : VirtualButtonAbstractBehaviour {}
