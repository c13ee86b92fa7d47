// Stands in for the LeanTween tween library: a small working replacement. Tweens run on the engine's frames
// in simulated time; one whose GameObject was destroyed is dropped. Eases are not applied (linear).
using System;
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType { linear, easeInOutCirc, easeInOutBounce, easeInElastic }

public class LTDescr
{
	internal enum Kind { Move, MovePath, MoveX, MoveLocalY, RotateZ, Scale, Value, ValueColor, Delay }

	internal Kind kind;
	internal GameObject obj;
	internal float time;
	internal double passed;
	internal bool started, done, backwards, pingPong;
	internal int loopCount;
	internal Vector3 from, to;
	internal Vector3[] path;
	internal Color fromColor, toColor;
	internal Action<float> onUpdateFloat;
	internal Action<Color> onUpdateColor;
	internal Action<object> onCompleteObject;

	public Action onComplete;

	public LTDescr setOnComplete(Action onComplete) { this.onComplete = onComplete; return this; }
	public LTDescr setOnComplete(Action<object> onComplete) { onCompleteObject = onComplete; return this; }
	public LTDescr setOnUpdate(Action<Color> onUpdate) { onUpdateColor = onUpdate; return this; }

	/// <summary>Back and forth for ever (or loopCount legs when one was set).</summary>
	public LTDescr setLoopPingPong() { pingPong = true; if (loopCount == 0) loopCount = -1; return this; }

	/// <summary>Plays one leg and completes, as LeanTween's once, whatever loop was set before.</summary>
	public LTDescr setLoopOnce() { pingPong = false; return this; }
}

public static class LeanTween
{
	static readonly List<LTDescr> tweens = new List<LTDescr>();

	static LTDescr Add(GameObject go, LTDescr.Kind kind, float time)
	{
		var t = new LTDescr { obj = go, kind = kind, time = time };
		tweens.Add(t);
		return t;
	}

	public static LTDescr move(GameObject gameObject, Vector3 to, float time) { var t = Add(gameObject, LTDescr.Kind.Move, time); t.to = to; return t; }

	/// <summary>Along bezier curves, four points each in LeanTween's order: start, end handle, start handle, end.</summary>
	public static LTDescr move(GameObject gameObject, Vector3[] path, float time) { var t = Add(gameObject, LTDescr.Kind.MovePath, time); t.path = path; return t; }

	public static LTDescr moveX(GameObject gameObject, float to, float time) { var t = Add(gameObject, LTDescr.Kind.MoveX, time); t.to.x = to; return t; }
	public static LTDescr moveLocalY(GameObject gameObject, float to, float time) { var t = Add(gameObject, LTDescr.Kind.MoveLocalY, time); t.to.x = to; return t; }
	public static LTDescr rotateZ(GameObject gameObject, float to, float time) { var t = Add(gameObject, LTDescr.Kind.RotateZ, time); t.to.x = to; return t; }
	public static LTDescr scale(GameObject gameObject, Vector3 to, float time) { var t = Add(gameObject, LTDescr.Kind.Scale, time); t.to = to; return t; }

	public static LTDescr value(GameObject gameObject, Action<float> callOnUpdate, float from, float to, float time)
	{
		var t = Add(gameObject, LTDescr.Kind.Value, time);
		t.onUpdateFloat = callOnUpdate;
		t.from.x = from;
		t.to.x = to;
		return t;
	}

	public static LTDescr value(GameObject gameObject, Color from, Color to, float time)
	{
		var t = Add(gameObject, LTDescr.Kind.ValueColor, time);
		t.fromColor = from;
		t.toColor = to;
		return t;
	}

	/// <summary>Calls back (with null) after delayTime. It belongs to no GameObject, so cancel(GameObject) leaves it.</summary>
	public static LTDescr delayedCall(float delayTime, Action<object> callback) { return delayedCall(null, delayTime, callback); }

	/// <summary>Calls back (with null) after delayTime; it belongs to gameObject, so cancel(gameObject) drops it.</summary>
	public static LTDescr delayedCall(GameObject gameObject, float delayTime, Action<object> callback) { return Add(gameObject, LTDescr.Kind.Delay, delayTime).setOnComplete(callback); }

	public static void cancel(GameObject gameObject)
	{
		foreach (var t in tweens.ToArray())
			if (!ReferenceEquals(t.obj, null) && ReferenceEquals(t.obj, gameObject)) { t.done = true; tweens.Remove(t); }
	}

	internal static void Clear() { tweens.Clear(); }

	internal static void Step(float dt)
	{
		foreach (var t in tweens.ToArray())
		{
			if (t.done) continue;
			if (!ReferenceEquals(t.obj, null) && t.obj == null) { t.done = true; tweens.Remove(t); continue; }
			try
			{
				if (!t.started) { t.started = true; Begin(t); }
				t.passed += dt;
				float ratio = t.time <= 0 ? 1 : (float)Math.Min(1, t.passed / t.time);
				Apply(t, t.backwards ? 1 - ratio : ratio);
				if (ratio < 1 || t.done) continue;
				if (t.pingPong && t.loopCount != 1)
				{
					if (t.loopCount > 1) t.loopCount--;
					t.backwards = !t.backwards;
					t.passed = 0;
					continue;
				}
				t.done = true;
				tweens.Remove(t);
				if (t.onComplete != null) t.onComplete();
				else t.onCompleteObject?.Invoke(null);
			}
			catch (Exception e)
			{
				Debug.LogError("LeanTween: " + e);
				t.done = true;
				tweens.Remove(t);
			}
		}
	}

	/// <summary>Reads where the tween starts from, on its first frame as LeanTween does.</summary>
	static void Begin(LTDescr t)
	{
		if (ReferenceEquals(t.obj, null)) return;
		Transform tr = t.obj.transform;
		switch (t.kind)
		{
			case LTDescr.Kind.Move: t.from = tr.position; break;
			case LTDescr.Kind.MoveX: t.from.x = tr.position.x; break;
			case LTDescr.Kind.MoveLocalY: t.from.x = tr.localPosition.y; break;
			case LTDescr.Kind.Scale: t.from = tr.localScale; break;
			case LTDescr.Kind.RotateZ:
				float z = tr.localRotation.eulerAngles.z;
				t.from.x = z > 180 ? z - 360 : z;
				while (t.to.x - t.from.x > 180) t.to.x -= 360; // the shorter way round
				while (t.to.x - t.from.x < -180) t.to.x += 360;
				break;
		}
	}

	static void Apply(LTDescr t, float r)
	{
		float v = t.from.x + (t.to.x - t.from.x) * r;
		Transform tr = ReferenceEquals(t.obj, null) ? null : t.obj.transform;
		switch (t.kind)
		{
			case LTDescr.Kind.Move: tr.position = t.from + (t.to - t.from) * r; break;
			case LTDescr.Kind.MovePath: tr.position = PathPoint(t.path, r); break;
			case LTDescr.Kind.MoveX: Vector3 p = tr.position; p.x = v; tr.position = p; break;
			case LTDescr.Kind.MoveLocalY: Vector3 l = tr.localPosition; l.y = v; tr.localPosition = l; break;
			case LTDescr.Kind.Scale: tr.localScale = t.from + (t.to - t.from) * r; break;
			case LTDescr.Kind.RotateZ: Vector3 e = tr.localRotation.eulerAngles; tr.localRotation = Quaternion.Euler(e.x, e.y, v); break;
			case LTDescr.Kind.Value: t.onUpdateFloat?.Invoke(v); break;
			case LTDescr.Kind.ValueColor:
				Color a = t.fromColor, b = t.toColor;
				t.onUpdateColor?.Invoke(new Color(a.r + (b.r - a.r) * r, a.g + (b.g - a.g) * r, a.b + (b.b - a.b) * r, a.a + (b.a - a.a) * r));
				break;
		}
	}

	/// <summary>The curves share the time equally; within one, r runs the bezier's parameter.</summary>
	static Vector3 PathPoint(Vector3[] pts, float r)
	{
		int curves = pts.Length / 4;
		float u = r * curves;
		int i = Math.Min((int)u, curves - 1);
		float s = u - i, q = 1 - s;
		Vector3 a = pts[4 * i], b = pts[4 * i + 2], c = pts[4 * i + 1], d = pts[4 * i + 3];
		return a * (q * q * q) + b * (3 * q * q * s) + c * (3 * q * s * s) + d * (s * s * s);
	}
}
