/*
 * Button whose click only caches its child Text. On mobile platforms, the highlighted animation
 * trigger plays "Normal" instead of "Highlighted".
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class AnswerInGameButton : ButtonHelper
{
	Text text;

	void Awake(){
		if (Application.isMobilePlatform) {
			GetComponent<Button> ().animationTriggers.highlightedTrigger = "Normal";
		} else {
			GetComponent<Button> ().animationTriggers.highlightedTrigger = "Highlighted";
		}
	}

    public override void OnClicked()
    {
		if (text == null) {
			text = this.GetComponentInChildren<Text> ();
		}
	}
		
}
