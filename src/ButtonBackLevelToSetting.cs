/*
 * Plays the click sound and closes the level screen through the menu manager, keeping its listener
 * attached.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ButtonBackLevelToSetting : ButtonHelper {
    public override void OnClicked()
    {
		soundManager.BtnClickNormal ();
        print("OnClicked : " + gameObject.name);       
        menuManager.CloseLevel();
    }
}
