// Stands in for the ObjectPool script: pools of instances per prefab component. Spawn hands out an inactive
// pooled instance (or a new Instantiate) made active; Recycle deactivates it for the next Spawn, and destroys
// one that was never spawned from a pool. A destroyed instance or component is never handed out again.
using System.Collections.Generic;
using UnityEngine;

public static class ObjectPool
{
	static readonly Dictionary<Component, List<Component>> pooled = new Dictionary<Component, List<Component>>();
	static readonly Dictionary<Component, Component> spawned = new Dictionary<Component, Component>();

	public static void CreatePool<T>(T prefab) where T : Component
	{
		if (!pooled.ContainsKey(prefab)) pooled[prefab] = new List<Component>();
	}

	/// <summary>At the origin, unrotated and without a parent, as the script's Spawn(prefab).</summary>
	public static T Spawn<T>(T prefab) where T : Component
	{
		T obj = null;
		if (pooled.TryGetValue(prefab, out var list))
		{
			while (obj == null && list.Count > 0)
			{
				obj = list[0] as T;
				list.RemoveAt(0);
			}
			if (obj == null) obj = UnityEngine.Object.Instantiate(prefab);
			spawned[obj] = prefab;
		}
		else obj = UnityEngine.Object.Instantiate(prefab);
		obj.transform.SetParent(null, false);
		obj.transform.localPosition = Vector3.zero;
		obj.transform.localRotation = Quaternion.identity;
		obj.gameObject.SetActive(true);
		return obj;
	}

	public static void Recycle<T>(T obj) where T : Component
	{
		if (spawned.TryGetValue(obj, out var prefab))
		{
			spawned.Remove(obj);
			pooled[prefab].Add(obj);
			obj.gameObject.SetActive(false);
		}
		else UnityEngine.Object.Destroy(obj.gameObject);
	}

	internal static void Clear()
	{
		pooled.Clear();
		spawned.Clear();
	}
}
