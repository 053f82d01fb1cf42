// A small working replacement for DOTween (DG.Tweening): only the members AnimTitle and Sequences
// call. Live tweens are advanced each frame by the Update of a "[DOTween]" object.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening {
	public enum Ease { OutQuad, InBack, OutBack }

	public enum LoopType { Restart, Yoyo }

	public class Tween {
		internal Transform target;
		internal float start, delay, duration;
		int loops = 1, axes;
		bool yoyo, relative, started;
		Ease ease;
		Vector3 value, from, to;
		Func<Vector3> get;
		Action<Vector3> set;

		internal Tween () {
			TweenDriver.Play (this);
		}

		internal Tween (Transform target, Func<Vector3> get, Action<Vector3> set, Vector3 value, int axes, float duration) : this () {
			this.target = target;
			this.get = get;
			this.set = set;
			this.value = value;
			this.axes = axes;
			this.duration = duration;
		}

		public Tween SetDelay (float delay) {
			this.delay = delay;
			return this;
		}

		public Tween SetEase (Ease ease) {
			this.ease = ease;
			return this;
		}

		public Tween SetRelative () {
			relative = true;
			return this;
		}

		public Tween SetLoops (int loops, LoopType type) {
			this.loops = loops;
			yoyo = type == LoopType.Yoyo;
			return this;
		}

		public virtual float Duration () => duration;

		internal float End => delay + Duration () * loops;

		// Places the tween t seconds after it began, its delay included; it reads its start value
		// when the delay ends.
		internal void Goto (float t) {
			if (t < delay && !started) {
				return;
			}
			if (!started) {
				started = true;
				Begin ();
			}
			float d = Duration (), elapsed = Math.Clamp (t - delay, 0, d * loops);
			int loop = Math.Min ((int)(elapsed / d), loops - 1);
			float at = elapsed - loop * d;
			Apply (yoyo && loop % 2 == 1 ? d - at : at);
		}

		internal virtual void Begin () {
			from = get ();
			to = relative ? from + value : value;
		}

		internal virtual void Apply (float at) {
			float p = at / duration, s = 1.70158f, q = p - 1;
			p = ease == Ease.InBack ? p * p * ((s + 1) * p - s) : ease == Ease.OutBack ? q * q * ((s + 1) * q + s) + 1 : p * (2 - p);
			Vector3 v = from + (to - from) * p, c = get ();
			set (new Vector3 ((axes & 1) != 0 ? v.x : c.x, (axes & 2) != 0 ? v.y : c.y, (axes & 4) != 0 ? v.z : c.z));
		}
	}

	public class Sequence : Tween {
		List<Tween> items = new List<Tween> ();
		float last;

		public Sequence Append (Tween t) {
			last = Duration ();
			return Insert (last, t);
		}

		public Sequence Join (Tween t) => Insert (last, t);

		public Sequence Insert (float time, Tween t) {
			TweenDriver.Remove (w => w == t);
			t.start = time;
			items.Add (t);
			return this;
		}

		public override float Duration () {
			float d = 0;
			items.ForEach (t => d = Math.Max (d, t.start + t.End));
			return d;
		}

		internal override void Begin () {}

		internal override void Apply (float at) {
			items.ForEach (t => t.Goto (at - t.start));
		}
	}

	public static class DOTween {
		public static Sequence Sequence () => new Sequence ();
	}

	public static class ShortcutExtensions {
		public static Tween DOScale (this Transform t, Vector3 to, float duration) => Scale (t, to, 7, duration);
		public static Tween DOScaleY (this Transform t, float to, float duration) => Scale (t, new Vector3 (0, to, 0), 2, duration);
		public static Tween DOMoveX (this Transform t, float to, float duration, bool snapping = false) => Move (t, new Vector3 (to, 0, 0), 1, duration);
		public static Tween DOMoveY (this Transform t, float to, float duration, bool snapping = false) => Move (t, new Vector3 (0, to, 0), 2, duration);
		public static Tween DORotate (this Transform t, Vector3 to, float duration) => new Tween (t, () => t.eulerAngles, v => t.eulerAngles = v, to, 7, duration);

		public static void DOKill (this Transform t) {
			TweenDriver.Remove (w => w.target == t);
		}

		static Tween Scale (Transform t, Vector3 to, int axes, float duration) => new Tween (t, () => t.localScale, v => t.localScale = v, to, axes, duration);
		static Tween Move (Transform t, Vector3 to, int axes, float duration) => new Tween (t, () => t.position, v => t.position = v, to, axes, duration);
	}

	class TweenDriver : MonoBehaviour {
		List<Tween> tweens = new List<Tween> ();

		static TweenDriver Instance => FindObjectOfType<TweenDriver> () ?? new GameObject ("[DOTween]").AddComponent<TweenDriver> ();

		internal static void Play (Tween t) {
			t.start = Time.time;
			Instance.tweens.Add (t);
		}

		internal static void Remove (Predicate<Tween> match) {
			Instance.tweens.RemoveAll (match);
		}

		void Update () {
			foreach (var t in tweens.ToArray ()) {
				t.Goto (Time.time - t.start);
				if (Time.time - t.start >= t.End) {
					tweens.Remove (t);
				}
			}
		}
	}
}
