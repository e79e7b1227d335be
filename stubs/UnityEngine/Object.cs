// Stand-in for Unity's engine (UnityEngine): engine objects and the scene's GameObject, with only what the
// game's scripts, the host example and the tests use.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }
		internal bool destroyed;

		// As in Unity, an object that the end of its scene destroyed counts as false, like null.
		public static implicit operator bool (Object o) {
			return o != null && !o.destroyed;
		}
	}

	public sealed class GameObject : Object {
		readonly List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add (transform);
			Host.Register (this);
		}

		// Active only while it and every parent above it are active.
		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		internal Component[] Components {
			get { return components.ToArray (); }
		}

		public void SetActive (bool value) {
			activeSelf = value;
			Host.Wake (this);
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type type) {
			var component = (Component)Activator.CreateInstance (type, true);
			component.gameObject = this;
			components.Add (component);
			Host.Wake (this);
			return component;
		}

		public T GetComponent<T> () {
			foreach (var component in components) {
				if (component is T found) {
					return found;
				}
			}
			return default;
		}

		// Calls the method of that name, private ones too, on every script of this object.
		public void SendMessage (string methodName, object value = null) {
			foreach (var component in Components) {
				if (component is MonoBehaviour) {
					Host.Call (component, methodName, value);
				}
			}
		}

		public static GameObject FindWithTag (string tag) {
			return Host.Find (o => o.tag == tag);
		}
	}
}
