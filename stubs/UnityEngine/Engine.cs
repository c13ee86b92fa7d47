// Stands in for the Unity engine's player loop. The public part is the host program's API (scenes, frames,
// input, the prefs file); the rest runs the scripts as Unity would: messages by name, activation, Instantiate,
// Destroy, coroutines and the physics step.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Fixed simulated frame step in seconds.</summary>
		public static float step = 1 / 30f;
		/// <summary>Where PlayerPrefs live between runs; read by LoadPrefs, written by PlayerPrefs.Save.</summary>
		public static string prefsFile;
		/// <summary>Name of the loaded scene.</summary>
		public static string currentScene;

		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> components = new List<Component>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<GameObject> pending = new List<GameObject>();
		static readonly Dictionary<(Type, string), (MethodInfo method, Type arg)> messages = new Dictionary<(Type, string), (MethodInfo, Type)>();
		static HashSet<long> touching = new HashSet<long>();
		static int deferDepth, frameCount;
		static double now;
		internal static string pendingLoad;

		// ---- host API ----

		public static void RegisterScene(string name, Action build) { scenes[name] = build; }

		/// <summary>Destroys every object, then builds the scene; its objects wake once the builder has returned.</summary>
		public static void LoadScene(string name)
		{
			DestroyAll();
			ObjectPool.Clear();
			currentScene = name;
			if (scenes.TryGetValue(name, out var build)) Deferred(build);
			else Debug.Log("Scene '" + name + "' is not registered: loaded an empty scene");
		}

		/// <summary>Start for new behaviours, physics (velocities, collisions), Update, coroutines, tweens,
		/// then a pending Application.LoadLevel.</summary>
		public static void Frame()
		{
			frameCount++;
			now += step;
			Time.deltaTime = step;
			Time.time = (float)now;
			foreach (var mb in Behaviours())
				if (mb.live && !mb.started && !mb.destroyed) { mb.started = true; Send(mb, "Start"); }
			PhysicsStep(step);
			foreach (var mb in Behaviours())
				if (mb.live && mb.started && !mb.destroyed) Send(mb, "Update");
			foreach (var co in coroutines.ToArray())
				if (!co.dead && co.frame != frameCount && (co.www != null ? co.www.isDone : now >= co.wakeAt - 1e-6)) Step(co);
			LeanTween.Step(step);
			Input.EndFrame();
			if (pendingLoad != null)
			{
				string name = pendingLoad;
				pendingLoad = null;
				LoadScene(name);
			}
		}

		public static void RunFrames(int n) { for (int i = 0; i < n; i++) Frame(); }

		public static void RunSeconds(float seconds) { RunFrames((int)Math.Ceiling(seconds / step - 1e-4)); }

		/// <summary>Destroys everything and clears time, tweens, pools, coroutines, input and a pending load.
		/// Registered scenes, PlayerPrefs and the layer matrix stay.</summary>
		public static void Reset()
		{
			DestroyAll();
			pending.Clear();
			coroutines.Clear();
			LeanTween.Clear();
			ObjectPool.Clear();
			Input.Reset();
			now = 0;
			frameCount = 0;
			deferDepth = 0;
			Time.time = Time.deltaTime = 0;
			pendingLoad = null;
			currentScene = null;
		}

		public static void LoadPrefs() { PlayerPrefs.Load(prefsFile); }

		/// <summary>Input.mousePosition; a press or release gives GetMouseButtonDown/Up(0) for the next frame.</summary>
		public static void SetMouse(Vector3 position, bool down) { Input.SetMouse(position, down); }

		/// <summary>Input.GetKeyUp(key) is true for the next frame.</summary>
		public static void PressKey(KeyCode key) { Input.PressKey(key); }

		// ---- objects ----

		static List<MonoBehaviour> Behaviours()
		{
			var list = new List<MonoBehaviour>();
			foreach (var c in components) if (c is MonoBehaviour mb) list.Add(mb);
			return list;
		}

		internal static Component Create(Type type)
		{
			if (type == typeof(Transform)) throw new ArgumentException("A GameObject has one Transform");
			try { return (Component)Activator.CreateInstance(type, true); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		/// <summary>Runs build with Awake/OnEnable held back until it has returned.</summary>
		static void Deferred(Action build)
		{
			deferDepth++;
			try { build(); }
			finally { deferDepth--; }
			if (deferDepth > 0) return;
			while (pending.Count > 0)
			{
				var list = pending.ToArray();
				pending.Clear();
				foreach (var go in list) SyncTree(go);
			}
		}

		/// <summary>Brings the behaviours of go and its children in line with their activity:
		/// Awake once, OnEnable on activation, OnDisable (and coroutines stopped) on deactivation.</summary>
		internal static void Sync(GameObject go)
		{
			if (ReferenceEquals(go, null) || go.destroyed) return;
			if (deferDepth > 0) pending.Add(go);
			else SyncTree(go);
		}

		static void SyncTree(GameObject go)
		{
			if (go.destroyed) return;
			foreach (var c in go.components.ToArray())
				if (c is MonoBehaviour mb) SyncOne(mb);
			foreach (var child in go.transform.children.ToArray()) SyncTree(child.gameObject);
		}

		static void SyncOne(MonoBehaviour mb)
		{
			if (mb.destroyed) return;
			if (mb.gameObject.activeInHierarchy)
			{
				if (!mb.awoken) { mb.awoken = true; Send(mb, "Awake"); }
				if (mb.enabled && !mb.live && !mb.destroyed && mb.gameObject.activeInHierarchy) { mb.live = true; Send(mb, "OnEnable"); }
				else if (!mb.enabled && mb.live) { mb.live = false; Send(mb, "OnDisable"); }
			}
			else Quiet(mb);
		}

		/// <summary>Stops the behaviour's coroutines and sends OnDisable if it was enabled.</summary>
		static void Quiet(MonoBehaviour mb)
		{
			StopCoroutines(mb);
			if (mb.live) { mb.live = false; Send(mb, "OnDisable"); }
		}

		internal static void DestroyObject(Object obj)
		{
			if (ReferenceEquals(obj, null) || obj.destroyed) return;
			if (obj is GameObject go)
			{
				Disable(go);
				go.transform.parentT?.children.Remove(go.transform);
				MarkDestroyed(go);
			}
			else if (obj is Transform) Debug.LogError("Destroying the Transform of '" + obj.name + "' is not allowed");
			else if (obj is Component c)
			{
				if (c is MonoBehaviour mb) Quiet(mb);
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				components.Remove(c);
			}
			else obj.destroyed = true;
		}

		static void Disable(GameObject go)
		{
			foreach (var c in go.components.ToArray())
				if (c is MonoBehaviour mb) Quiet(mb);
			foreach (var child in go.transform.children.ToArray()) Disable(child.gameObject);
		}

		static void MarkDestroyed(GameObject go)
		{
			foreach (var child in go.transform.children.ToArray()) MarkDestroyed(child.gameObject);
			foreach (var c in go.components)
			{
				c.destroyed = true;
				components.Remove(c);
			}
			go.destroyed = true;
			objects.Remove(go);
		}

		static void DestroyAll()
		{
			foreach (var go in objects.ToArray())
				if (!go.destroyed && go.transform.parentT == null) DestroyObject(go);
			objects.Clear();
			components.Clear();
			touching.Clear();
		}

		// ---- Instantiate ----

		/// <summary>Clones the hierarchy with all components; public and [SerializeField] fields are copied,
		/// references into the cloned hierarchy point at the clones; Awake/OnEnable come after the copy.</summary>
		internal static Object Clone(Object original)
		{
			var root = original is Component comp ? comp.gameObject : original as GameObject;
			if (root == null) throw new ArgumentException("Instantiate needs a live GameObject or Component");
			var map = new Dictionary<Object, Object>();
			Deferred(() =>
			{
				var clone = CloneTree(root, null, map);
				clone.name = root.name + "(Clone)";
				clone.transform.localPosition = root.transform.position;
				clone.transform.localRotation = root.transform.rotation;
				foreach (var kv in map)
					if (kv.Key is Component src && !(src is Transform)) CopyFields(src, kv.Value, map);
			});
			return map[original];
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject(src.name) { tag = src.tag, layer = src.layer, active = src.active };
			Transform t = go.transform, s = src.transform;
			map[src] = go;
			map[s] = t;
			t.localPosition = s.localPosition;
			t.localRotation = s.localRotation;
			t.localScale = s.localScale;
			if (parent != null) { t.parentT = parent; parent.children.Add(t); }
			foreach (var c in src.components.ToArray())
				if (!(c is Transform)) map[c] = go.AddComponent(c.GetType());
			foreach (var child in s.children.ToArray()) CloneTree(child.gameObject, t, map);
			return go;
		}

		static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
		{
			for (var t = src.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
					if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
					if (CopyValue(f.GetValue(src), f.FieldType, map, out object value)) f.SetValue(dst, value);
				}
		}

		/// <summary>Values, strings, object references (remapped), arrays and lists of those; anything else
		/// (delegates, other classes) is not serialized and keeps the clone's initializer.</summary>
		static bool CopyValue(object v, Type type, Dictionary<Object, Object> map, out object copy)
		{
			copy = v;
			if (typeof(Delegate).IsAssignableFrom(type)) return false;
			if (type.IsValueType || type == typeof(string) || v == null) return true;
			if (v is Object o) { if (map.TryGetValue(o, out var clone)) copy = clone; return true; }
			if (type.IsArray)
			{
				var a = (Array)v;
				var elementType = type.GetElementType();
				var n = Array.CreateInstance(elementType, a.Length);
				for (int i = 0; i < a.Length; i++)
				{
					if (!CopyValue(a.GetValue(i), elementType, map, out var e)) return false;
					n.SetValue(e, i);
				}
				copy = n;
				return true;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var elementType = type.GetGenericArguments()[0];
				var n = (IList)Activator.CreateInstance(type);
				foreach (var item in (IList)v)
				{
					if (!CopyValue(item, elementType, map, out var e)) return false;
					n.Add(e);
				}
				copy = n;
				return true;
			}
			return false;
		}

		// ---- messages ----

		/// <summary>Calls the named method, private or public, declared on the behaviour's class or a base
		/// class (the most derived wins), with arg when it takes one. One returning IEnumerator runs as a coroutine.</summary>
		internal static void Send(MonoBehaviour mb, string name, object arg = null)
		{
			var key = (mb.GetType(), name);
			if (!messages.TryGetValue(key, out var m)) messages[key] = m = FindMessage(mb.GetType(), name);
			if (m.method == null || (m.arg != null && !m.arg.IsInstanceOfType(arg))) return;
			try
			{
				object result = m.method.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, m.arg == null ? null : new[] { arg }, null);
				if (result is IEnumerator routine) mb.StartCoroutine(routine);
			}
			catch (Exception e)
			{
				Debug.LogError(mb.GetType().Name + "." + name + ": " + e);
			}
		}

		static (MethodInfo, Type) FindMessage(Type type, string name)
		{
			for (var t = type; t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (var m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (m.Name != name || m.IsAbstract || m.ContainsGenericParameters) continue;
					var ps = m.GetParameters();
					if (ps.Length == 0) return (m, null);
					if (ps.Length == 1) return (m, ps[0].ParameterType);
				}
			return (null, null);
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var co = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(co);
			Step(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (var co in coroutines.ToArray())
				if (co.owner == owner) { co.dead = true; coroutines.Remove(co); }
		}

		static void Step(Coroutine co)
		{
			co.frame = frameCount;
			co.wakeAt = 0;
			co.www = null;
			bool more;
			try { more = co.routine.MoveNext(); }
			catch (Exception e)
			{
				Debug.LogError("Coroutine of " + co.owner.GetType().Name + ": " + e);
				more = false;
			}
			if (!more || co.dead)
			{
				co.dead = true;
				coroutines.Remove(co);
				return;
			}
			if (co.routine.Current is WaitForSeconds w) co.wakeAt = now + w.seconds;
			else if (co.routine.Current is WWW www) co.www = www;
		}

		// ---- physics ----

		/// <summary>Moves rigidbodies by their velocity, then finds active colliders overlapping in x and y whose
		/// layers collide. A new overlap sends OnCollisionEnter(Collision), or OnTriggerEnter(Collider) when one
		/// is a trigger, to the behaviours of both objects (and of the object holding their Rigidbody); an
		/// overlap that goes on sends OnCollisionStay. Colliders of one object or one Rigidbody never meet.</summary>
		static void PhysicsStep(float dt)
		{
			var colliders = new List<Collider>();
			foreach (var c in components.ToArray())
			{
				if (c.destroyed || !c.gameObject.activeInHierarchy) continue;
				if (c is Rigidbody rb) rb.transform.position += rb.velocity * dt;
				else if (c is Rigidbody2D rb2) rb2.transform.position += (Vector3)rb2.velocity * dt;
				else if (c is Collider col) colliders.Add(col);
			}
			var hits = new List<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (a.gameObject == b.gameObject || Physics.ignored[a.gameObject.layer, b.gameObject.layer]) continue;
					Bounds ba = a.bounds, bb = b.bounds;
					if (Math.Abs(ba.center.x - bb.center.x) * 2 > ba.size.x + bb.size.x) continue;
					if (Math.Abs(ba.center.y - bb.center.y) * 2 > ba.size.y + bb.size.y) continue;
					var body = Body(a);
					if (body != null && body == Body(b)) continue;
					hits.Add((a, b));
				}
			var current = new HashSet<long>();
			foreach (var (a, b) in hits)
			{
				if (a.destroyed || b.destroyed || !a.gameObject.activeInHierarchy || !b.gameObject.activeInHierarchy) continue;
				long key = ((long)Math.Min(a.id, b.id) << 32) | (uint)Math.Max(a.id, b.id);
				current.Add(key);
				bool stay = touching.Contains(key);
				if (a.isTrigger || b.isTrigger)
				{
					if (stay) continue;
					Notify(a, "OnTriggerEnter", b);
					Notify(b, "OnTriggerEnter", a);
				}
				else
				{
					string message = stay ? "OnCollisionStay" : "OnCollisionEnter";
					Notify(a, message, new Collision(b));
					Notify(b, message, new Collision(a));
				}
			}
			touching = current;
		}

		static Component Body(Collider c)
		{
			for (var t = c.transform; t != null; t = t.parentT)
				foreach (var x in t.gameObject.components)
					if (x is Rigidbody || x is Rigidbody2D) return x;
			return null;
		}

		static void Notify(Collider c, string message, object arg)
		{
			var body = Body(c);
			SendAll(c.gameObject, message, arg);
			if (body != null && body.gameObject != c.gameObject) SendAll(body.gameObject, message, arg);
		}

		static void SendAll(GameObject go, string message, object arg)
		{
			foreach (var c in go.components.ToArray())
				if (c is MonoBehaviour mb && !mb.destroyed) Send(mb, message, arg);
		}
	}
}
