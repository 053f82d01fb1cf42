/*
 * Moves to the next level through the menu manager, then detaches its click listener.
 */
using UnityEngine;

public class PlayNextLevel : ButtonHelper {
    public override void OnClicked()
    {
        print("OnClicked : " + gameObject.name);
        
        menuManager.GoToNextLevel();
        RemoveListener();
    }
}
