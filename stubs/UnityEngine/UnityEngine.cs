// A stand-in for the Unity engine, not the engine: it holds only the members that the scripts in
// src/ and the host in example/ call. It renders nothing, but prints what GUI draws.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Removal from the scene is immediate here, whereas Unity destroys at the end of the
		/// frame; a component passed in is not removed at all in this stub, while Unity would
		/// destroy it.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject.scene.Remove(obj as GameObject);
		}

		public string name;
	}

	public class GameObject : Object
	{
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		// A plain name matches at any depth; "Parent/Child" is a path down from a parent.
		public static GameObject Find(string name)
		{
			string[] path = name.Split('/');
			foreach (GameObject candidate in scene)
			{
				Transform step = candidate.transform;
				int i = path.Length - 1;
				while (i >= 0 && step != null && step.gameObject.name == path[i])
				{
					step = step.parent;
					i--;
				}
				if (i < 0)
				{
					return candidate;
				}
			}
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public Component GetComponent(string type)
		{
			return components.Find(component => component.GetType().Name == type);
		}

		// Calls the public method of that name on each enabled Behaviour and each other component.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
			{
				// GetMethod finds only public methods here, while Unity's SendMessage also reaches
				// non-public ones; a message with no receiver is silently ignored here.
				MethodInfo method = component.GetType().GetMethod(methodName);
				Behaviour behaviour = component as Behaviour;
				if (method != null && (behaviour == null || behaviour.enabled))
				{
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
				}
			}
		}

		public static List<GameObject> scene = new List<GameObject>();

		public Transform transform;

		private List<Component> components = new List<Component>();
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Animation animation
		{
			get { return (Animation)gameObject.GetComponent(typeof(Animation)); }
		}

		public GUIText guiText
		{
			get { return (GUIText)gameObject.GetComponent(typeof(GUIText)); }
		}

		public GUITexture guiTexture
		{
			get { return (GUITexture)gameObject.GetComponent(typeof(GUITexture)); }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public void Translate(Vector3 translation)
		{
			position = position + translation;
		}

		public Vector3 position;

		public Transform parent;
	}

	public class Collider : Component
	{
	}

	public class CharacterController : Collider
	{
		public Vector3 velocity;
	}

	public class Animation : Behaviour
	{
		public void CrossFade(string animation)
		{
			clip = animation;
		}

		public string clip;
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Material : Object
	{
		public Color color;
	}

	public class GUIText : Behaviour
	{
		public string text;

		public Material material = new Material();
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	public class GUIStyle
	{
	}

	public struct Color
	{
		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}

		public static readonly Color white = new Color(1f, 1f, 1f, 1f);

		public float r;

		public float g;

		public float b;

		public float a;
	}

	public struct Vector3
	{
		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		/// <summary>
		/// No small-magnitude check: a zero vector becomes NaN in this stub, whereas Unity sets a
		/// vector too small to normalize to zero.
		/// </summary>
		public void Normalize()
		{
			this = this * (1f / magnitude);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}

		public static readonly Vector3 zero = new Vector3(0f, 0f, 0f);

		public float magnitude
		{
			get { return (float)Math.Sqrt(sqrMagnitude); }
		}

		public float sqrMagnitude
		{
			get { return x * x + y * y + z * z; }
		}

		public float x;

		public float y;

		public float z;
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public float x;

		public float y;

		public float width;

		public float height;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 800 by 600 here, where Unity reports the real window size.
		/// </summary>
		public static int width = 800;

		public static int height = 600;
	}

	public static class Time
	{
		// One frame lasts 0.1 s of game time, scaled, so a paused game moves nothing.
		public static float deltaTime
		{
			get { return 0.1f * timeScale; }
		}

		public static float timeScale = 1f;
	}

	public static class Application
	{
		public static void Quit()
		{
			isPlaying = false;
		}

		public static bool isPlaying = true;
	}

	public static class Input
	{
		public static bool GetButtonDown(string buttonName)
		{
			return buttonName == pressed;
		}

		public static Vector3 acceleration;

		// The button pressed and the GUI click of this frame, set by the host.
		public static string pressed;

		public static Vector3? click;
	}

	public static class GUI
	{
		public static void Box(Rect position, string text, GUIStyle style)
		{
			Print("Box", position, text);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Print("Button", position, text);
			return Input.click != null && position.Contains(Input.click.Value);
		}

		private static void Print(string kind, Rect position, string text)
		{
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} ({1}, {2}, {3}, {4}) \"{5}\"", kind, position.x, position.y, position.width, position.height, text));
		}

		public static int depth;
	}
}
