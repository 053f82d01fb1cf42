/*
 * Loads the word main scene through the menu manager, with no click sound; the listener stays
 * attached.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using EasyMobile;
using NPBehave;

public class PlayButton : ButtonHelper {
    public override void OnClicked()
    {
        print("OnClicked : " + gameObject.name);    
        
        menuManager.GoToWordMainScene();
        
    }
}
