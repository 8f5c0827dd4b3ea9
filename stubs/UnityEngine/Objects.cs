// Stand-in for Unity's scene objects: GameObject, Component, Transform and MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		public virtual string name { get => objectName; set => objectName = value; }
		/// <summary>Takes the object out of the scene at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			// Only a GameObject is taken out here, so a Component passed in stays in place in this
			// stub, whereas Unity removes that component from its object.
			if (obj is GameObject go) Engine.Destroy(go);
		}
		public static GameObject Instantiate(GameObject original) => Engine.Instantiate(original);
		public static T FindObjectOfType<T>() where T : Object => Engine.Live().SelectMany(g => g.components).OfType<T>().FirstOrDefault();
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool inScene, destroyed;
		public string tag = "Untagged";
		public Transform transform { get; }
		public bool activeSelf { get; internal set; } = true;
		public bool activeInHierarchy => !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.Add(this);
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			bool was = activeInHierarchy;
			activeSelf = value;
			if (was != activeInHierarchy) Engine.ActiveChanged(this, !was);
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		/// <summary>Looks at this object, then its children, depth first.</summary>
		public T GetComponentInChildren<T>()
		{
			T found = GetComponent<T>();
			// Children are searched whatever their active state in this stub, whereas Unity's
			// GetComponentInChildren by default skips components on inactive objects.
			foreach (var child in transform.children)
				if (found == null) found = child.gameObject.GetComponentInChildren<T>();
			return found;
		}
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			Engine.ComponentAdded(c);
			return c;
		}

		/// <summary>Calls methodName on every MonoBehaviour of this object; logs an error when none has it.</summary>
		public void SendMessage(string methodName, object value)
		{
			bool received = false;
			foreach (var b in components.OfType<MonoBehaviour>().ToList())
				received |= Engine.Send(b, methodName, out _, value) || Engine.Send(b, methodName, out _);
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name) => Engine.Live().FirstOrDefault(g => g.name == name);
		public static GameObject FindWithTag(string tag) => Engine.Live().FirstOrDefault(g => g.tag == tag);
		public static GameObject FindGameObjectWithTag(string tag) => FindWithTag(tag);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();

		/// <summary>A copy of this component, its field values copied, on another object.</summary>
		internal virtual Component CopyTo(GameObject go)
		{
			var c = (Component)MemberwiseClone();
			c.gameObject = go;
			return c;
		}
	}

	/// <summary>
	/// Position and orientation (forward and up). A child keeps its offset from its parent, so moving
	/// a parent moves its children with it.
	/// </summary>
	public sealed class Transform : Component
	{
		Vector3 local;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 forward { get; internal set; } = Vector3.forward;
		public Vector3 up { get; internal set; } = Vector3.up;

		public Vector3 position
		{
			// A child's position is its parent's position plus a fixed offset, so turning a parent
			// does not swing its children round, unlike Unity, where the offset follows the
			// parent's rotation and scale.
			get => parentTransform == null ? local : parentTransform.position + local;
			set => local = parentTransform == null ? value : value - parentTransform.position;
		}

		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 world = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = world;
			}
		}

		public void LookAt(Transform target) => LookAt(target.position);
		public void LookAt(Vector3 point)
		{
			Vector3 f = (point - position).normalized;
			if (f.magnitude == 0f) return;
			Vector3 right = Vector3.Cross(Vector3.up, f);
			if (right.magnitude < 1e-5f) right = Vector3.Cross(up, f);
			forward = f;
			up = Vector3.Cross(f, right.normalized);
		}

		/// <summary>Turns the transform by angle degrees about axis through point.</summary>
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			position = point + Rotate(position - point, axis, angle);
			forward = Rotate(forward, axis, angle);
			up = Rotate(up, axis, angle);
		}

		static Vector3 Rotate(Vector3 v, Vector3 axis, float angle)
		{
			Vector3 k = axis.normalized;
			float c = Mathf.Cos(angle * Mathf.Deg2Rad), s = Mathf.Sin(angle * Mathf.Deg2Rad);
			return v * c + Vector3.Cross(k, v) * s + k * (Vector3.Dot(k, v) * (1 - c));
		}
	}

	public class MonoBehaviour : Component
	{
		bool isEnabled = true;
		internal bool awoken, started, onEnableCalled;

		public bool enabled
		{
			get => isEnabled;
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (value) Engine.Wake(this);
				else onEnableCalled = false;
			}
		}
		public bool isActiveAndEnabled => isEnabled && gameObject.activeInHierarchy;

		public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
		public void StartCoroutine(string methodName)
		{
			Engine.Send(this, methodName, out object routine);
			StartCoroutine(routine as IEnumerator);
		}
		public void StopAllCoroutines() => Engine.StopCoroutines(this);
		public static void print(object message) => Debug.Log(message);

		internal override Component CopyTo(GameObject go)
		{
			var b = (MonoBehaviour)base.CopyTo(go);
			b.awoken = b.started = b.onEnableCalled = false;
			return b;
		}
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public sealed class WaitForEndOfFrame : YieldInstruction { }
}
