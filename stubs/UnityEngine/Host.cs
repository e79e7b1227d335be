// The host's part, which Unity's player does and has no API for: the scenes of the build and their
// builders, the frame loop in game time, and what the player and physics do (clicks, taps, keys, trail
// contacts). The host example and the tests drive the game through this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Host {
		public const float FrameTime = 1f / 60f;

		sealed class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public double resumeAt;
			public long yieldedIn;
		}

		static readonly List<string> sceneNames = new List<string> ();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action> ();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo> ();
		static List<GameObject> objects = new List<GameObject> ();
		static readonly List<Routine> routines = new List<Routine> ();
		static List<Action> events = new List<Action> ();
		static string nextScene;
		static bool building;
		static long frame;

		public static Action<string> Output = Console.WriteLine;
		public static string Scene { get; private set; }
		public static bool Quitting { get; internal set; }
		public static int Loads { get; private set; }

		static double Clock {
			get { return frame * (double)FrameTime; }
		}

		public static IEnumerable<GameObject> Objects {
			get { return objects.Where (o => o.activeInHierarchy); }
		}

		internal static int LevelIndex {
			get { return sceneNames.IndexOf (Scene); }
		}

		internal static string SceneName (int index) {
			return index >= 0 && index < sceneNames.Count ? sceneNames[index] : "#" + index;
		}

		// The build's scenes, in build order: a scene's index is its place in this order.
		public static void AddScene (string name, Action build) {
			if (!builders.ContainsKey (name)) {
				sceneNames.Add (name);
			}
			builders[name] = build;
		}

		// Opens a scene at once, as the editor does: the last scene's objects are gone (statics stay), the
		// builder fills every object before any Awake, then the active ones wake.
		public static bool Load (string name) {
			if (!builders.ContainsKey (name)) {
				Output ("Scene '" + name + "' is not in the build");
				return false;
			}
			foreach (var o in objects) {
				o.destroyed = true;
				foreach (var component in o.Components) {
					component.destroyed = true;
				}
			}
			objects = new List<GameObject> ();
			routines.Clear ();
			events.Clear ();
			nextScene = null;
			Quitting = false;
			Scene = name;
			Loads++;
			building = true;
			try {
				builders[name] ();
			} finally {
				building = false;
			}
			foreach (var o in objects.ToArray ()) {
				Wake (o);
			}
			return true;
		}

		internal static void LoadAtFrameEnd (string name) {
			nextScene = name;
		}

		// One frame: Start, then contacts and clicks, Update, coroutines, LateUpdate; a scene that a script
		// asked for opens at its end.
		public static void Frame () {
			frame++;
			Time.deltaTime = FrameTime;
			foreach (var behaviour in Live ()) {
				if (!behaviour.started) {
					behaviour.started = true;
					Call (behaviour, "Start");
				}
			}
			var happened = events;
			events = new List<Action> ();
			foreach (var e in happened) {
				e ();
			}
			foreach (var behaviour in Live ()) {
				if (behaviour.started) {
					Call (behaviour, "Update");
				}
			}
			foreach (var routine in routines.ToArray ()) {
				if (!routine.owner || !routine.owner.gameObject.activeInHierarchy) {
					routines.Remove (routine);
				} else if (routine.yieldedIn < frame && Clock + 1e-6 >= routine.resumeAt) {
					Step (routine);
				}
			}
			foreach (var behaviour in Live ()) {
				if (behaviour.started) {
					Call (behaviour, "LateUpdate");
				}
			}
			Input.mouseUp = false;
			Input.keysUp.Clear ();
			if (nextScene != null && !Quitting) {
				Load (nextScene);
			}
		}

		// Runs frames for that much game time, until the game quits.
		public static void Run (float seconds) {
			for (int i = 0; i < Math.Round (seconds / FrameTime) && !Quitting; i++) {
				Frame ();
			}
		}

		public static GameObject Find (string name) {
			return Find (o => o.name == name);
		}

		internal static GameObject Find (Func<GameObject, bool> match) {
			return objects.FirstOrDefault (o => o.activeInHierarchy && match (o));
		}

		// A finger goes down on the active object of that name, in the next frame; false when there is none.
		public static bool Press (string name) {
			return Touching (name, o => o.SendMessage ("OnMouseDown"));
		}

		public static bool Release (string name) {
			bool found = Touching (name, o => o.SendMessage ("OnMouseUp"));
			if (found) {
				Tap ();
			}
			return found;
		}

		public static bool Click (string name) {
			return Press (name) && Release (name);
		}

		// A tap that hits no object.
		public static void Tap () {
			events.Add (() => Input.mouseUp = true);
		}

		public static void Key (KeyCode key) {
			events.Add (() => Input.keysUp.Add (key));
		}

		// The trail object enters the object of that name: both get OnTriggerEnter with the other's collider.
		public static bool Touch (string trail, string name) {
			var mover = Find (trail);
			return mover != null && Touching (name, o => {
				var other = o.GetComponent<Collider> ();
				if (mover.activeInHierarchy && mover.GetComponent<Collider> () is Collider own && own.enabled) {
					mover.SendMessage ("OnTriggerEnter", other);
					o.SendMessage ("OnTriggerEnter", own);
				}
			});
		}

		// Something reaches the object only while it is active and its collider is enabled.
		static bool Touching (string name, Action<GameObject> reach) {
			var target = Find (name);
			if (target != null) {
				events.Add (() => {
					var collider = target.GetComponent<Collider> ();
					if (target.activeInHierarchy && collider != null && collider.enabled) {
						reach (target);
					}
				});
			}
			return target != null;
		}

		internal static void Register (GameObject o) {
			objects.Add (o);
		}

		// Awake for each script of an object that is active for the first time, and of its children.
		internal static void Wake (GameObject o) {
			if (building || !o.activeInHierarchy) {
				return;
			}
			foreach (var component in o.Components) {
				if (!component.awoken) {
					component.awoken = true;
					if (component is MonoBehaviour) {
						Call (component, "Awake");
					}
				}
			}
			foreach (var child in o.transform.children.ToArray ()) {
				Wake (child.gameObject);
			}
		}

		static IEnumerable<MonoBehaviour> Live () {
			foreach (var o in objects.ToArray ()) {
				foreach (var component in o.Components) {
					if (component is MonoBehaviour behaviour && behaviour.enabled && o.activeInHierarchy && !o.destroyed) {
						yield return behaviour;
					}
				}
			}
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator body) {
			var routine = new Routine { owner = owner, body = body };
			routines.Add (routine);
			Step (routine);
		}

		static void Step (Routine routine) {
			if (!routine.body.MoveNext ()) {
				routines.Remove (routine);
				return;
			}
			var wait = routine.body.Current as WaitForSeconds;
			routine.resumeAt = wait == null ? 0 : Clock + wait.seconds;
			routine.yieldedIn = frame;
		}

		// Unity calls a script's messages by name, private ones too. As there, an exception is logged and
		// the frame goes on.
		internal static void Call (Component target, string method, object value = null) {
			var key = (target.GetType (), method + (value == null ? "" : "/1"));
			if (!messages.TryGetValue (key, out var found)) {
				int parameters = value == null ? 0 : 1;
				for (var type = target.GetType (); found == null && type != null; type = type.BaseType) {
					found = type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault (m => m.Name == method && m.GetParameters ().Length == parameters);
				}
				messages[key] = found;
			}
			try {
				found?.Invoke (target, value == null ? null : new[] { value });
			} catch (TargetInvocationException e) {
				Output (e.InnerException.GetType ().Name + ": " + e.InnerException.Message + " (" + target.GetType ().Name + "." + method + ")");
			}
		}
	}
}
