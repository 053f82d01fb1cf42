/*
 * Asks the CrossManager to play the particle effect "1", with no click sound.
 */
using UnityEngine;

public class ButtonPlayParticles : ButtonHelper {

    public override void OnClicked()
    {
        print("OnClicked : " + gameObject.name);

        wordManager.PlayParticle("1");
    }

}
