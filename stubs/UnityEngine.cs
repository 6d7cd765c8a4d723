// Plain stand-in for the Unity engine: the members the game calls, and a frame step to run them.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

record struct Vector2(float x, float y);

class Material {
	public Vector2 mainTextureOffset;
}

public class Component {
	public GameObject gameObject;

	internal void Call(string method, params object[] value) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, value);
}

class Renderer : Component {
	public Material material = new();
}

class Collider : Component {}

public class MonoBehaviour : Component {
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	public void StartCoroutine(IEnumerator routine) {
		if (routine.MoveNext()) Time.routines.Add(routine);
	}
}

class WaitForSeconds(float seconds) {
	public float until = Time.time + seconds;
}

static class Time {
	public static float time;
	internal static List<IEnumerator> routines = [];

	public static void Step(float seconds) {
		time += seconds;
		GameObject.components.ForEach(c => c.Call("Update"));
		routines.RemoveAll(r => ((WaitForSeconds)r.Current).until <= time && !r.MoveNext());
	}
}

static class Debug {
	public static void Log(object message) => Console.WriteLine(message);
}

public class GameObject(string name) {
	internal static List<Component> components = [];
	public string name = name, tag;

	/// <summary>
	/// Objects without any component are never found here, unlike Unity's Find.
	/// </summary>
	public static GameObject Find(string name) => components.Find(c => c.gameObject.name == name)?.gameObject;

	public T AddComponent<T>() where T : Component, new() {
		var component = new T { gameObject = this };
		components.Add(component);
		// Start runs at once here, inside AddComponent, unlike Unity, which calls it before the
		// first Update.
		component.Call("Start");
		return component;
	}

	public T GetComponent<T>() => components.Where(c => c.gameObject == this).OfType<T>().FirstOrDefault();

	public void SendMessage(string method, params object[] value) {
		foreach (var c in components.Where(c => c.gameObject == this)) c.Call(method, value);
	}
}
