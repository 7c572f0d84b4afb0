// Stand-in for Unity's UnityEngine: only the members that the scripts and the example call, doing that work in plain C#.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		public virtual string name { get; set; }

		// Unity destroys at the end of the frame; here the object leaves its parent at once.
		public static void Destroy (Object obj) {
			if (obj is GameObject gameObject) {
				gameObject.transform.SetParent (null);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in gameObject.components) {
				if (component is T found) {
					return found;
				}
			}
			return null;
		}

		// The object itself first, then its children, depth first.
		public T GetComponentInChildren<T> () where T : Component {
			T found = GetComponent<T> ();
			foreach (Transform child in transform) {
				found = found ?? child.GetComponentInChildren<T> ();
			}
			return found;
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		private bool active = true;

		public Transform transform { get; private set; }

		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform> ();
		}

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			active = value;
		}

		// A Transform added (a RectTransform) takes the place of the one the object had, as in Unity.
		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			if (component is Transform newTransform) {
				Transform old = transform;
				if (old != null) {
					components.Remove (old);
					newTransform.position = old.position;
					newTransform.SetParent (old.parent);
					old.SetParent (null);
					foreach (Transform child in old) {
						child.SetParent (newTransform);
					}
				}
				transform = newTransform;
			}
			components.Add (component);
			return component;
		}
	}

	public class Transform : Component, IEnumerable {
		private readonly List<Transform> children = new List<Transform> ();

		private Vector3 localPosition;

		// A child moves with its parent.
		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public Vector3 eulerAngles { get; private set; }

		public Transform parent { get; private set; }

		// The object keeps where it is on the screen.
		public void SetParent (Transform newParent) {
			Vector3 stays = position;
			parent?.children.Remove (this);
			parent = newParent;
			newParent?.children.Add (this);
			position = stays;
		}

		public void Rotate (float xAngle, float yAngle, float zAngle) {
			eulerAngles = new Vector3 ((eulerAngles.x + xAngle) % 360, (eulerAngles.y + yAngle) % 360, (eulerAngles.z + zAngle) % 360);
		}

		// Walks a copy, so that a child destroyed inside the loop does not break it.
		public IEnumerator GetEnumerator () {
			return children.ToArray ().GetEnumerator ();
		}
	}

	public class RectTransform : Transform {
		public Vector2 sizeDelta { get; set; }
	}

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator + (Vector2 a, Vector2 b) {
			return new Vector2 (a.x + b.x, a.y + b.y);
		}

		public static Vector2 operator - (Vector2 a, Vector2 b) {
			return new Vector2 (a.x - b.x, a.y - b.y);
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Color32 {
		public byte r;
		public byte g;
		public byte b;
		public byte a;

		public Color32 (byte r, byte g, byte b, byte a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static implicit operator Color (Color32 c) {
			return new Color (c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}
	}

	// A blank picture: only its name tells which one it is.
	public class Sprite : Object {
	}

	public class Animation : Component {
		// Stand-in record of the clip that plays, null when none; the default clip is "default".
		public string clipPlaying { get; private set; }

		public bool Play () {
			return Play ("default");
		}

		public bool Play (string animation) {
			clipPlaying = animation;
			return true;
		}

		public void Stop (string name) {
			if (clipPlaying == name) {
				clipPlaying = null;
			}
		}
	}

	public static class PlayerPrefs {
		private static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static void SetInt (string key, int value) {
			ints [key] = value;
		}

		public static int GetInt (string key) {
			return ints.TryGetValue (key, out int value) ? value : 0;
		}
	}

	public static class Application {
		// Stand-in records for the host: the last URL opened, and whether quitting was asked.
		public static string urlOpened;
		public static bool quitAsked;

		public static void OpenURL (string url) {
			urlOpened = url;
		}

		public static void Quit () {
			quitAsked = true;
		}
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class Screen {
		public static int sleepTimeout;
	}

	public enum KeyCode {
		Escape = 27
	}

	public static class Time {
		// Set by the host that runs the frames.
		public static float deltaTime = 0.02f;
		public static int frameCount;
	}

	public static class Input {
		private static readonly Dictionary<KeyCode, int> pressedForFrame = new Dictionary<KeyCode, int> ();

		// Stand-in: the host presses a key; it reads as down in the next frame only.
		public static void PressKey (KeyCode key) {
			pressedForFrame [key] = Time.frameCount + 1;
		}

		public static bool GetKeyDown (KeyCode key) {
			return pressedForFrame.TryGetValue (key, out int frame) && frame == Time.frameCount;
		}
	}

	public static class Random {
		private static readonly System.Random random = new System.Random ();

		// The upper bound is left out.
		public static int Range (int min, int max) {
			return random.Next (min, max);
		}

		// Both bounds in, in either order.
		public static float Range (float min, float max) {
			return min + (float)random.NextDouble () * (max - min);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			System.Console.Error.WriteLine (message);
		}
	}
}
