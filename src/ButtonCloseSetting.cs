/*
 * Plays the click sound, closes settings, then removes the click listener, which OnEnable adds
 * back.
 */
using UnityEngine;

public class ButtonCloseSetting : ButtonHelper {
    public override void OnClicked()
    {
		soundManager.BtnClickNormal ();
        print("OnClicked : " + gameObject.name);
        menuManager.CloseSettings();
        RemoveListener();
    }
}
