// A plain stand-in for the Unity engine: only what src/, Program.cs and stubs/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) =>
			new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion { public static Quaternion identity; }

	public static class Mathf { public static float Abs(float f) => Math.Abs(f); }

	public static class Random {
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}

	public static class Time { public static float time, deltaTime = 0.02f; }

	public class Object {
		public string name;
		/// <summary>
		/// Only a null check here; Unity's operator also gives false for a destroyed object.
		/// </summary>
		public static implicit operator bool(Object o) => o is not null;
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
			new GameObject(original.name + "(Clone)") { transform = { localPosition = position } };
		public static GameObject Instantiate(GameObject original, Transform parent) =>
			new GameObject(original.name + "(Clone)") { transform = { parent = parent } };
	}

	public class GameObject : Object {
		public static List<GameObject> all = new();
		internal List<Component> components = new();
		public Transform transform;
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}
		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add(c);
			c.Call("Awake");
			return c;
		}
		public void SendMessage(string method) {
			foreach (Component c in components.ToList()) c.Call(method);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
		internal void Call(string method) =>
			GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(this, null);
	}

	public class Transform : Component {
		public Transform parent;
		public Vector3 localPosition, localEulerAngles;
		/// <summary>
		/// Adds local positions up the parent chain with no rotation or scale, unlike Unity.
		/// </summary>
		public Vector3 position => parent == null ? localPosition : parent.position + localPosition;
		/// <summary>
		/// Matches a direct child by exact name only; Unity's Find also takes paths such as "a/b".
		/// </summary>
		public Transform Find(string name) =>
			GameObject.all.FirstOrDefault(g => g.transform.parent == this && g.name == name)?.transform;
	}

	public class Behaviour : Component { public bool enabled = true; }

	public class MonoBehaviour : Behaviour {
		internal static List<(float at, MonoBehaviour target, string method)> invokes = new();
		internal bool started;
		public void Invoke(string method, float time) => invokes.Add((Time.time + time, this, method));
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour {
		// No speaker here: it writes the clip's name.
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("Sound: " + clip.name);
	}

	// Not Unity's: plays frames of 0.02 s.
	public static class Player {
		public static void Run(float seconds) {
			for (int i = 0; i < Math.Round(seconds / Time.deltaTime); i++) {
				Time.time += Time.deltaTime;
				foreach (var call in MonoBehaviour.invokes.Where(c => c.at <= Time.time).ToList()) {
					MonoBehaviour.invokes.Remove(call);
					call.target.Call(call.method);
				}
				foreach (MonoBehaviour b in GameObject.all.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList()) {
					if (!b.enabled) continue;
					if (!b.started) { b.started = true; b.Call("Start"); }
					b.Call("Update");
				}
			}
		}
	}
}
