// Stand-in for the Unity engine: scene objects, components, frames and coroutines.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class Transform : Component {
		public string name;
		public Transform parent;
		public List<Transform> children = new();
		public Transform GetChild(int index) => children[index];
	}
	public class Rigidbody : Component { public bool isKinematic; }
	public class Collider : Component { }
	public class GameObject {
		public static List<GameObject> all = new();
		public Transform transform;
		public List<Component> components = new();
		bool active = true;
		public GameObject(string name, GameObject parent = null) {
			transform = AddComponent<Transform>();
			transform.name = name;
			transform.parent = parent?.transform;
			parent?.transform.children.Add(transform);
			all.Add(this);
		}
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		/// <summary>
		/// Only sets the flag: no OnEnable or OnDisable runs and no coroutine stops, unlike Unity.
		/// </summary>
		public void SetActive(bool value) => active = value;
		public T AddComponent<T>() where T : Component, new() {
			components.Add(new T { gameObject = this });
			return (T)components[^1];
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Reaches scripts even on inactive objects and is silent when none has the method, unlike
		/// Unity, which skips inactive objects and by default logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value) {
			foreach (var script in components.OfType<MonoBehaviour>()) script.Call(methodName, value);
		}
	}
	public class MonoBehaviour : Component {
		public bool enabled = true;
		bool started;
		static float clock;
		List<(string name, IEnumerator routine, float at)> waiting = new();
		internal object Call(string methodName, object value = null) {
			var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return method?.Invoke(this, method.GetParameters().Length > 0 ? new[] { value } : null);
		}
		public void StartCoroutine(string methodName) => Resume(methodName, (IEnumerator)Call(methodName));
		public void StopCoroutine(string methodName) => waiting.RemoveAll(w => w.name == methodName);
		void Resume(string name, IEnumerator routine) {
			if (routine.Current is AsyncOperation) GameObject.all.Clear();
			if (routine.MoveNext()) waiting.Add((name, routine, clock + (routine.Current is WaitForSeconds wait ? wait.seconds : Time.deltaTime)));
		}
		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			clock += deltaTime;
			for (int i = 0; i < GameObject.all.Count; i++) {
				// Inactive objects keep their coroutines, which resume once active again; Unity
				// stops them on deactivation.
				if (!GameObject.all[i].activeInHierarchy) continue;
				foreach (var script in GameObject.all[i].components.OfType<MonoBehaviour>()) {
					if (script.enabled) {
						if (!script.started) script.Call("Start");
						script.started = true;
						script.Call("Update");
					}
					foreach (var w in script.waiting.Where(w => w.at <= clock).ToList())
						if (script.waiting.Remove(w)) script.Resume(w.name, w.routine);
				}
			}
		}
	}
	public class WaitForSeconds(float seconds) { public float seconds = seconds; }
	public class AsyncOperation { }
	public static class Time { public static float deltaTime; }
	public static class Mathf { public static float Round(float f) => System.MathF.Round(f); }
}
namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static string loaded;
		public static AsyncOperation LoadSceneAsync(string sceneName) {
			loaded += sceneName;
			return new();
		}
	}
}
namespace UnityEngine.UI {
	public class Text : Component { public string text; }
}
