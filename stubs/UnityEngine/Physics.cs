// Stand-in for Unity's physics, kept plain: bodies move by their velocity, sphere colliders send
// OnTriggerEnter when they begin to overlap, rays hit the nearest sphere, and cameras cast rays.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2,
		FreezePositionY = 4,
		FreezePositionZ = 8,
		FreezePosition = 14,
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public RigidbodyConstraints constraints;
	}

	public class Collider : Component { }

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Vector3 point, normal;
	}

	public static class Physics
	{
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal static void Clear() => touching.Clear();

		static List<T> Live<T>() => Engine.Live().SelectMany(g => g.components.OfType<T>()).ToList();

		/// <summary>The Rigidbody that a collider belongs to: on its object or on a parent.</summary>
		static Rigidbody Body(Collider c)
		{
			for (Transform t = c.transform; t != null; t = t.parent)
				if (t.gameObject.GetComponent<Rigidbody>() is Rigidbody body) return body;
			return null;
		}

		/// <summary>Moves each body by velocity × step, except along frozen axes, then sends OnTriggerEnter for every pair that began to overlap.</summary>
		internal static void Step(float step)
		{
			foreach (var body in Live<Rigidbody>())
			{
				Vector3 from = body.transform.position, to = from + body.velocity * step;
				if ((body.constraints & RigidbodyConstraints.FreezePositionX) != 0) to.x = from.x;
				if ((body.constraints & RigidbodyConstraints.FreezePositionY) != 0) to.y = from.y;
				if ((body.constraints & RigidbodyConstraints.FreezePositionZ) != 0) to.z = from.z;
				body.transform.position = to;
			}
			var colliders = Live<SphereCollider>();
			var now = new HashSet<(Collider, Collider)>();
			var began = new List<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					SphereCollider a = colliders[i], b = colliders[j];
					if (Body(a) == Body(b)) continue;
					if (Vector3.Distance(a.transform.position, b.transform.position) >= a.radius + b.radius) continue;
					now.Add((a, b));
					if (!touching.Contains((a, b))) began.Add((a, b));
				}
			touching = now;
			foreach (var (a, b) in began)
			{
				Engine.Trigger(a.gameObject, b);
				Engine.Trigger(b.gameObject, a);
			}
		}

		/// <summary>Finds the nearest collider on the ray.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = default;
			float nearest = float.MaxValue;
			foreach (var sphere in Live<SphereCollider>())
			{
				Vector3 centre = sphere.transform.position, toOrigin = ray.origin - centre;
				float b = Vector3.Dot(toOrigin, ray.direction), c = Vector3.Dot(toOrigin, toOrigin) - sphere.radius * sphere.radius;
				float discriminant = b * b - c;
				if (discriminant < 0) continue;
				float root = (float)Math.Sqrt(discriminant), distance = -b - root;
				if (distance < 0) distance = -b + root;
				if (distance < 0 || distance >= nearest) continue;
				nearest = distance;
				hit.point = ray.origin + ray.direction * distance;
				hit.normal = (hit.point - centre).normalized;
			}
			return nearest < float.MaxValue;
		}
	}

	public class Camera : Component
	{
		public float fieldOfView = 60f;

		/// <summary>The active camera tagged MainCamera.</summary>
		public static Camera main => Engine.Live().Where(g => g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		/// <summary>A plain perspective ray from the camera through a screen point in pixels.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			float tan = Mathf.Tan(fieldOfView / 2 * Mathf.Deg2Rad);
			float x = (position.x / Screen.width * 2 - 1) * tan * Screen.width / Screen.height;
			float y = (position.y / Screen.height * 2 - 1) * tan;
			Vector3 right = Vector3.Cross(transform.up, transform.forward);
			return new Ray(transform.position, transform.forward + right * x + transform.up * y);
		}
	}
}
