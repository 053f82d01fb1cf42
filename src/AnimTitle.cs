/*
 * Plays a looping pulse on this object's children: each shrinks to 70% with InBack easing and then
 * springs back with OutBack, and the children are staggered one after another. Enabling resets
 * every child to full scale and starts the loop after 0.3 s. Disabling stops the loop and kills
 * the tweens.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
public class AnimTitle : MonoBehaviour {
	void OnEnable () {
		for (int i = 0; i < transform.childCount; i++) {
			// Resets the scale, because OnDisable may have killed a tween while a child was
			// shrunk.
			transform.GetChild (i).localScale = Vector3.one;
		}
		StartCoroutine (Anim ());
	}

	IEnumerator Anim(){
		yield return new WaitForSeconds (0.3f);
		while (true) {
			float time = 1;
			int childCount = transform.childCount;
			for (int i = 0; i < childCount; i++) {
				// Each child starts 0.25 s after the one before, so child 2 starts at 0.5 s.
				float delay = i * 0.05f * 5;
				transform.GetChild (i).DOScale (Vector3.one * 0.7f, time)
					.SetDelay (delay)
					.SetEase (Ease.InBack);
				transform.GetChild (i).DOScale (Vector3.one, time)
					.SetDelay (time+delay)
					.SetEase (Ease.OutBack);
			}
			// With 5 children this waits 1 + 5 × 0.2 + 2 = 4 s before the next round.
			yield return new WaitForSeconds (time + childCount * 0.05f * 4 + 2);
		}

	}

	void OnDisable () {
		StopAllCoroutines ();
		for (int i = 0; i < transform.childCount; i++) {
			transform.GetChild (i).DOKill ();
		}
	}
}
