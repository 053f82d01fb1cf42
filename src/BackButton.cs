/*
 * Plays the click sound, returns to the menu, then detaches its listener until the object is
 * enabled again.
 */
using UnityEngine;

public class BackButton : ButtonHelper {

    public override void OnClicked()
    {
        print("OnClicked : " + gameObject.name);
		soundManager.BtnClickNormal ();
        menuManager.GoToMenu();
        RemoveListener();
    }
}
