using System.Collections;
using UnityEngine;

/// <summary>
/// Opens the social page, trying the app scheme first.
/// </summary>
public class ButtonFacebook : MonoBehaviour
{
    bool appOpened;

    public void OnClicked()
    {

        string fbScheme = "fb://profile/000000000000000";
        string fbURL = "https://www.facebook.com/example-studio-page";
        appOpened = false;

        Application.OpenURL(fbScheme);
        StartCoroutine(OpenPage(fbURL));
    }

    // The app taking over pauses the game.
    void OnApplicationPause(bool paused)
    {
        appOpened |= paused;
    }

    IEnumerator OpenPage(string fbURL)
    {
        //give it 1s then if the url is not opened(facebook app is not installed), open the fb page url
        yield return new WaitForSeconds(1.0f);
        if (!appOpened)
        {
            Application.OpenURL(fbURL);
        }
    }
}
