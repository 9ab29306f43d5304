// Stand-in for the Unity engine: only what src/ and the example call; no rendering, no device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine {
	public class GameObject {
		public static readonly List<GameObject> scene = new(), kept = new();
		public string tag;
		public Transform transform = new();
		readonly MonoBehaviour[] scripts;

		public GameObject(params MonoBehaviour[] scripts) {
			this.scripts = scripts;
			foreach (var script in scripts) script.gameObject = this;
			scene.Add(this);
		}

		public static GameObject FindWithTag(string tag) => scene.Find(gameObject => gameObject.tag == tag);
		public T GetComponent<T>() => scripts.OfType<T>().FirstOrDefault();
		public void SendMessage(string name) {
			foreach (var script in scripts) script.Send(name);
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public static void DontDestroyOnLoad(GameObject target) => GameObject.kept.Add(target);
		/// <summary>
		/// Blocks the calling thread for the delay and then calls the method, whereas Unity
		/// schedules the call and returns at once.
		/// </summary>
		public void Invoke(string name, float delay) {
			Thread.Sleep(TimeSpan.FromSeconds(delay));
			Send(name);
		}
		internal void Send(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class Transform {
		public Vector3 position;
	}

	public record struct Vector3(float x, float y, float z) {
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
	}

	public record struct Color(float r, float g, float b) {
		public static Color operator *(Color color, float factor) => new(color.r * factor, color.g * factor, color.b * factor);
	}

	public class Material {
		public readonly Dictionary<string, Color> colors = new();
		public void SetColor(string name, Color color) => colors[name] = color;
	}

	public static class RenderSettings {
		public static Color fogColor;
	}

	public static class Random {
		public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, double> saved = new();
		public static void SetFloat(string key, float value) => saved[key] = value;
		public static float GetFloat(string key) => (float)saved.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => saved[key] = value;
		public static int GetInt(string key) => (int)saved.GetValueOrDefault(key);
	}

	public static class Application {
		public static string loadedLevelName;
		/// <summary>
		/// Loads nothing: it records the name and notifies kept objects, and unlike Unity, objects
		/// not passed to DontDestroyOnLoad are not destroyed.
		/// </summary>
		public static void LoadLevel(string name) {
			loadedLevelName = name;
			Console.WriteLine("Loaded " + name);
			foreach (var gameObject in GameObject.kept) gameObject.SendMessage("OnLevelWasLoaded");
		}
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}
}
