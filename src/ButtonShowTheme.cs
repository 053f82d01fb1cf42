/*
 * Plays the click sound and opens the success screen for the level stored under "level" (0 if
 * unset), passing true. It then detaches itself.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ButtonShowTheme : ButtonHelper {
    public override void OnClicked()
    {
        print("OnClicked : " + gameObject.name);   
		soundManager.BtnClickNormal ();
        menuManager.GoToSucc(PlayerPrefs.GetInt("level"),true);
        RemoveListener();
    }
}
