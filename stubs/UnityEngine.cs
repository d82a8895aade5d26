// Plain stand-in for the Unity engine: only what the code calls.
using System.Reflection;

namespace UnityEngine {
	public class AddComponentMenu(string menuName) : Attribute;
	public class Object {
		protected static readonly List<Object> live = [];
		public Object() => live.Add(this);
		public static Object FindObjectOfType(Type type) => live.FirstOrDefault(type.IsInstanceOfType);
		/// <summary>
		/// Only null counts as false in this stub, whereas Unity also treats destroyed objects as
		/// false.
		/// </summary>
		public static implicit operator bool(Object obj) => obj is not null;
	}
	public class GameObject : Object {
		public Transform transform;
		public GameObject() => transform = AddComponent<Transform>();
		public T AddComponent<T>() where T : Component, new() {
			T component = new() { gameObject = this };
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T[] GetComponentsInChildren<T>() where T : Component => [.. live.OfType<T>().Where(c => Under(c.transform))];
		bool Under(Transform t) => t && (t == transform || Under(t.parent));
	}
	public class Transform : Component {
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;
	}
	public class MonoBehaviour : Component;
	public class Renderer : Component { public Bounds bounds; }
	public class TrailRenderer : Renderer;
	public class ParticleRenderer : Renderer;
	public class ParticleSystemRenderer : Renderer;
	public record struct Vector3(float x, float y, float z);
	public record struct Quaternion(float x, float y, float z, float w) { public static Quaternion identity => new(0, 0, 0, 1); }
	/// <summary>
	/// Built from min and max corners in this stub, whereas Unity's Bounds constructor takes a
	/// center and a size.
	/// </summary>
	public record struct Bounds(Vector3 min, Vector3 max) {
		static Vector3 Each(Vector3 a, Vector3 b, Func<float, float, float> f) => new(f(a.x, b.x), f(a.y, b.y), f(a.z, b.z));
		public Vector3 extents => Each(max, min, (a, b) => (a - b) / 2);
		public void Encapsulate(Bounds b) => (min, max) = (Each(min, b.min, Math.Min), Each(max, b.max, Math.Max));
	}
	public static class Mathf { public static float Max(params float[] values) => values.Max(); }
}
