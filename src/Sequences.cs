/*
 * On Start, builds a DOTween sequence in which the target rises while rotating and then flattens
 * vertically. A relative 4-unit X move spans the whole run.
 */
using UnityEngine;
using DG.Tweening;
public class Sequences : MonoBehaviour {
	public Transform target;

	// Use this for initialization
	void Start () {
		// Duration() is read after both Appends, so the X move lasts 2 s. Yoyo makes the 4 loops
		// alternate direction, which leaves the target back at its start.
		var sequence=DOTween.Sequence();
		// 在序列的开头添加缓动
		sequence.Append(target.DOMoveY(2F, 1F))
		// 与前一个补间同时执行一个旋转补间
		.Join(target.DORotate(new Vector3(0f, 135f, 0f), 1F));
		// 在序列末尾添加一个缩小补间
		sequence.Append(target.DOScaleY(0.2f, 1F))
		// 在排序的开头插入另一个缓动
		.Insert(0, target.DOMoveX(4, sequence.Duration(), false).SetRelative());
		// 将完成后反向并再次执行整个序列4次
		sequence.SetLoops(4, LoopType.Yoyo);
	}

}
