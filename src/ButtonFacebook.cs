using UnityEngine;

/// <summary>
/// Opens the social page, trying the app scheme first.
/// </summary>
public class ButtonFacebook : MonoBehaviour
{
    public void OnClicked()
    {

        string fbScheme = "fb://profile/000000000000000";
        string fbURL = "https://www.facebook.com/example-studio-page";
        float t = Time.timeSinceLevelLoad;

        Application.OpenURL(fbScheme);
        // The web page opens only when level time has advanced one second or less since the
        // app-scheme call.
        if (Time.timeSinceLevelLoad - t <= 1.0f)
        {
            //give it 1s then if the url is not opened(facebook app is not installed), open the fb page url
            Application.OpenURL(fbURL);
        }
    }
}
