/*
 * Clicking only prints the button's object name.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ButtonWordRefresh : ButtonHelper {
    public override void OnClicked()
    {
        print("OnClicked : " + gameObject.name);

    }
}
