// Plain stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal static List<GameObject> scene = new();

		public static void Destroy(GameObject gameObject) => gameObject.destroyed = true;

		public static T[] FindObjectsOfType<T>() => scene.SelectMany(gameObject => gameObject.components.OfType<T>()).ToArray();

		public static void Frame(float deltaTime)
		{
			Time.time += Time.deltaTime = deltaTime;
			Call("Update");
			scene.RemoveAll(gameObject => gameObject.destroyed);
		}

		internal static void Call(string method, BindingFlags access = BindingFlags.NonPublic)
		{
			foreach (var behaviour in FindObjectsOfType<MonoBehaviour>()) {
				behaviour.GetType().GetMethod(method, BindingFlags.Instance | access)?.Invoke(behaviour, null);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

		public T GetComponentInChildren<T>() => Tree().OfType<T>().FirstOrDefault();

		IEnumerable<Component> Tree() => gameObject.components.Concat(transform.children.SelectMany(child => child.Tree()));
	}

	public class MonoBehaviour : Component { }

	public class GameObject : Object
	{
		internal List<Component> components = new();
		internal bool destroyed;
		public Transform transform;

		public GameObject()
		{
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Transform : Component
	{
		Transform parent;
		internal Transform[] children => FindObjectsOfType<Transform>().Where(child => child.parent == this).ToArray();
		public int childCount => children.Length;

		public Transform GetChild(int index) => children[index];

		public void SetParent(Transform parent) => this.parent = parent;
	}

	public class AudioClip : Object { public float length; }

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;
		public float volume;
		float end;
		public bool isPlaying => Time.time < end;

		/// <summary>
		/// Play ignores loop and volume, so isPlaying turns false once the clip's length has passed
		/// even when loop is set; in Unity a looping source keeps playing.
		/// </summary>
		public void Play() => end = Time.time + clip.length;
	}

	public static class AudioListener { public static float volume = 1f; }

	public static class Time { public static float deltaTime, time; }

	public static class Random
	{
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);

		/// <summary>
		/// The maximum is never returned here, while Unity's float Range can return it.
		/// </summary>
		public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	}

	public enum RuntimePlatform { LinuxPlayer, WebGLPlayer }

	public static class Application
	{
		public static RuntimePlatform platform;
		public static Action quitting;

		public static void Quit() => quitting?.Invoke();
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static Action[] scenes;

		/// <summary>
		/// The scene is replaced and Start runs at once, whereas Unity finishes a LoadScene call in
		/// a later frame.
		/// </summary>
		public static void LoadScene(int sceneBuildIndex)
		{
			Object.scene.Clear();
			scenes[sceneBuildIndex]();
			Object.Call("Start");
		}
	}
}
