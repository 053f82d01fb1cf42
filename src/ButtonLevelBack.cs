/*
 * Closes the level screen without a click sound, then detaches its listener until the object is
 * re-enabled.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ButtonLevelBack : ButtonHelper {
    public override void OnClicked()
    {
        print("OnClicked : " + gameObject.name);       
        menuManager.CloseLevel();
        RemoveListener();
    }
}
