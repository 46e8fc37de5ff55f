// Stand-in for the Unity engine: what the scripts and the start call. No physics, rendering or frame loop.
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public static List<GameObject> scene = new();
		List<Component> components = new();
		public string tag;
		public Transform transform = new();

		/// <summary>
		/// The argument is stored as the tag, whereas Unity's constructor takes it as the object's
		/// name.
		/// </summary>
		public GameObject(string tag = null)
		{
			this.tag = tag;
			scene.Add(this);
		}

		public static GameObject FindWithTag(string tag) => scene.Find(o => o.tag == tag);
		public static GameObject FindGameObjectWithTag(string tag) => FindWithTag(tag);
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		// Calls each script's method of that name, private ones too.
		public void SendMessage(string name, object value = null)
		{
			foreach (var component in components)
				component.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					?.Invoke(component, value is null ? null : [value]);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		/// <summary>
		/// Removes the object from the scene at once, whereas Unity's Destroy waits until the end
		/// of the frame.
		/// </summary>
		public static void Destroy(GameObject gameObject) => GameObject.scene.Remove(gameObject);
	}

	public class MonoBehaviour : Component { }
	public class AudioSource : Component { }
	public class SerializeField : Attribute { }
	public class Collision2D { public GameObject gameObject; }

	public class Transform { public Vector2 position; public void Translate(Vector2 translation) => position += translation; }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public void AddForce(Vector2 force) => velocity += force * 0.02f; // one physics step, unit mass
	}

	public record struct Vector2(float x, float y)
	{
		public static Vector2 up => new(0, 1);
		public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
		public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
		public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
	}

	public record struct Vector3(float x, float y, float z);

	public static class Time { public static float deltaTime = 1 / 60f; }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.UI { public class Text { public string text; } }
