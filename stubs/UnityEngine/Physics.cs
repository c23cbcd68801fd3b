// Stand-in for the Unity engine (UnityEngine), which can't run here: physics on box colliders. Casts
// and contacts are real geometry; bodies only move at the velocity they are given, and wheels report
// what the body's motion gives them. There is no vehicle or tyre model.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component
	{
		/// <summary>The Rigidbody on this object or the nearest one above it.</summary>
		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					Rigidbody body = t.gameObject.rigidbody;
					if (body != null) return body;
				}
				return null;
			}
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);

		internal Vector3 worldCenter { get { return transform.position; } }

		/// <summary>A point in the box's own axes, measured from its centre.</summary>
		internal Vector3 Local(Vector3 p) { return transform.InverseTransformDirection(p - worldCenter); }

		internal float Distance(Vector3 p)
		{
			Vector3 l = Local(p), d = Vector3.zero;
			for (int i = 0; i < 3; i++) d[i] = Math.Max(Math.Abs(l[i]) - size[i] / 2, 0);
			return d.magnitude;
		}

		internal Vector3 ClosestPoint(Vector3 p)
		{
			Vector3 l = Local(p);
			for (int i = 0; i < 3; i++) l[i] = Mathf.Clamp(l[i], -size[i] / 2, size[i] / 2);
			return worldCenter + transform.rotation * l;
		}

		/// <summary>Where a ray from outside the box enters it (slab test), or -1.</summary>
		internal float Enter(Vector3 origin, Vector3 direction)
		{
			Vector3 o = Local(origin), d = transform.InverseTransformDirection(direction);
			float near = 0, far = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				float h = size[i] / 2;
				if (Math.Abs(d[i]) < 1e-9f)
				{
					if (Math.Abs(o[i]) > h) return -1;
					continue;
				}
				float t1 = (-h - o[i]) / d[i], t2 = (h - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) return -1;
			}
			return near;
		}

		internal Vector3[] Axes() { return new[] { transform.right, transform.up, transform.forward }; }

		/// <summary>Separating-axis test of two boxes, touching counting as overlap.</summary>
		internal bool Touches(BoxCollider other)
		{
			Vector3[] a = Axes(), b = other.Axes();
			List<Vector3> axes = a.Concat(b).ToList();
			foreach (Vector3 u in a) foreach (Vector3 v in b) axes.Add(Vector3.Cross(u, v));
			Vector3 between = other.worldCenter - worldCenter;
			foreach (Vector3 axis in axes)
			{
				if (axis.sqrMagnitude < 1e-8f) continue;
				Vector3 n = axis.normalized;
				float ra = 0, rb = 0;
				for (int i = 0; i < 3; i++)
				{
					ra += Math.Abs(Vector3.Dot(a[i], n)) * size[i] / 2;
					rb += Math.Abs(Vector3.Dot(b[i], n)) * other.size[i] / 2;
				}
				if (Math.Abs(Vector3.Dot(between, n)) > ra + rb + 0.01f) return false;
			}
			return true;
		}

		internal float top
		{
			get
			{
				float h = 0;
				Vector3[] a = Axes();
				for (int i = 0; i < 3; i++) h += Math.Abs(a[i].y) * size[i] / 2;
				return worldCenter.y + h;
			}
		}
	}

	public struct WheelHit
	{
		public Vector3 point;
		public float sidewaysSlip;
	}

	public class WheelCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		public float suspensionDistance = 0.1f;
		public float steerAngle, motorTorque, brakeTorque;

		Quaternion heading { get { return transform.rotation * Quaternion.Euler(0, steerAngle, 0); } }
		Vector3 velocity { get { Rigidbody body = attachedRigidbody; return body == null ? Vector3.zero : body.velocity; } }

		/// <summary>Turns a minute, from the body's speed along the wheel's heading.</summary>
		public float rpm { get { return Vector3.Dot(velocity, heading * Vector3.forward) / (2 * Mathf.PI * radius) * 60; } }

		public bool GetGroundHit(out WheelHit hit)
		{
			hit = new WheelHit();
			RaycastHit ground;
			if (!Physics.Raycast(transform.TransformPoint(center), -transform.up, out ground, suspensionDistance + radius)) return false;
			hit.point = ground.point;
			hit.sidewaysSlip = Vector3.Dot(velocity, heading * Vector3.right);
			return true;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool isKinematic;
		public Vector3 centerOfMass;
		internal readonly HashSet<Collider> touching = new HashSet<Collider>();
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);

		static IEnumerable<BoxCollider> Boxes(int layerMask)
		{
			foreach (GameObject g in Player.objects.ToArray())
				if (g.activeInHierarchy && (layerMask & (1 << g.layer)) != 0)
					foreach (Component c in g.components)
					{
						BoxCollider box = c as BoxCollider;
						if (box != null) yield return box;
					}
		}

		/// <summary>The nearest box the ray enters within maxDistance; boxes that hold the origin are passed over.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit { distance = float.PositiveInfinity };
			direction = direction.normalized;
			foreach (BoxCollider box in Boxes(layerMask))
			{
				if (box.Distance(origin) == 0) continue;
				float t = box.Enter(origin, direction);
				if (t >= 0 && t <= maxDistance && t < hitInfo.distance)
					hitInfo = new RaycastHit { distance = t, point = origin + direction * t, collider = box };
			}
			return hitInfo.collider != null;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { return Raycast(origin, direction, out hitInfo, maxDistance, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray.origin, ray.direction, out hitInfo, Mathf.Infinity); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance); }

		public static bool Linecast(Vector3 start, Vector3 end) { return Linecast(start, end, DefaultRaycastLayers); }
		public static bool Linecast(Vector3 start, Vector3 end, int layerMask)
		{
			RaycastHit hit;
			return Raycast(start, end - start, out hit, Vector3.Distance(start, end), layerMask);
		}

		/// <summary>
		/// Sweeps a sphere along the ray. The distance from the moving centre to a box is convex along
		/// the ray, so its lowest point is found by ternary search and the first contact by bisection
		/// before it. Boxes the sphere overlaps or touches at the start are passed over.
		/// </summary>
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit { distance = float.PositiveInfinity };
			direction = direction.normalized;
			foreach (BoxCollider box in Boxes(DefaultRaycastLayers))
			{
				if (box.Distance(origin) < radius + 1e-3f) continue;
				float lo = 0, hi = maxDistance;
				for (int i = 0; i < 60; i++)
				{
					float m1 = lo + (hi - lo) / 3, m2 = hi - (hi - lo) / 3;
					if (box.Distance(origin + direction * m1) <= box.Distance(origin + direction * m2)) hi = m2;
					else lo = m1;
				}
				if (box.Distance(origin + direction * lo) > radius) continue;
				float a = 0, b = lo;
				for (int i = 0; i < 40; i++)
				{
					float m = (a + b) / 2;
					if (box.Distance(origin + direction * m) > radius) a = m;
					else b = m;
				}
				if (b < hitInfo.distance)
					hitInfo = new RaycastHit { distance = b, point = box.ClosestPoint(origin + direction * b), collider = box };
			}
			return hitInfo.collider != null;
		}

		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
		{
			return Boxes(layerMask).Where(b => b.Distance(position) <= radius).ToArray<Collider>();
		}

		/// <summary>
		/// Moves every body that is not kinematic by its velocity, then sends OnCollisionEnter to a
		/// body's scripts when one of its boxes comes to touch another box. A body stops against a box
		/// that stands higher than the body's own position, as against a wall; what it rests on does not stop it.
		/// </summary>
		internal static void Step()
		{
			foreach (GameObject g in Player.objects.ToArray())
			{
				Rigidbody body = g.rigidbody;
				if (body == null || !g.activeInHierarchy) continue;
				if (!body.isKinematic) g.transform.position += body.velocity * Time.deltaTime;
				BoxCollider[] own = g.transform.GetComponentsBelow<BoxCollider>();
				HashSet<Collider> now = new HashSet<Collider>();
				foreach (BoxCollider other in Boxes(~0))
					if (other.attachedRigidbody != body && own.Any(b => b.Touches(other))) now.Add(other);
				foreach (Collider other in now.Except(body.touching).ToArray())
				{
					if (((BoxCollider)other).top > g.transform.position.y) body.velocity = Vector3.zero;
					g.SendMessage("OnCollisionEnter", new Collision { gameObject = other.gameObject });
				}
				body.touching.Clear();
				body.touching.UnionWith(now);
			}
		}

		static T[] GetComponentsBelow<T>(this Transform t) where T : Component
		{
			return t.gameObject.Tree().SelectMany(g => g.components.OfType<T>()).ToArray();
		}
	}
}
