/*
 * Plays the click sound and opens the level-selection screen; the listener stays attached.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonOpenLevelsSelect : ButtonHelper {

    public override void OnClicked()
    {
        print("OnClicked : " + gameObject.name); 
		soundManager.BtnClickNormal ();
        menuManager.GoToLevel();
    }
}
