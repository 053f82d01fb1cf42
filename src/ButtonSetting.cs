/*
 * Plays the click sound, opens settings, and detaches its listener until the object is re-enabled.
 */
using UnityEngine;

public class ButtonSetting : ButtonHelper {

    public override void OnClicked()
    {
		soundManager.BtnClickNormal ();
        print("OnClicked : " + gameObject.name);
        menuManager.OpenSettings();
        RemoveListener();
    }
}
