// Stand-in for Unity's engine (UnityEngine): the components that the game's scripts use. Nothing is drawn:
// renderers, materials and colliders only hold their state.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		internal bool awoken;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		// Runs the routine to its first yield; the host resumes it in game time.
		public void StartCoroutine (IEnumerator routine) {
			// This stub returns nothing, unlike Unity, whose StartCoroutine returns a Coroutine
			// that StopCoroutine can take to end it.
			Host.StartCoroutine (this, routine);
		}

		public static void print (object message) {
			Host.Output (message == null ? "Null" : message.ToString ());
		}
	}

	public sealed class Transform : Component {
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();
		public Vector3 localScale = new Vector3 (1f, 1f, 1f);

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null) {
					parentTransform.children.Remove (this);
				}
				parentTransform = value;
				if (value != null) {
					value.children.Add (this);
				}
			}
		}
	}

	public class Material : Object {
		public Material (string name) {
			this.name = name;
		}
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material;
	}

	public class TrailRenderer : Renderer {
	}

	public class SpriteRenderer : Renderer {
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class BoxCollider : Collider {
	}

	public class TextMesh : Component {
		public string text = "";
	}
}
