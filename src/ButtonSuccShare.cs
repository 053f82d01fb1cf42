/*
 * Takes a screenshot and passes it to the menu manager's share dialog along with a fixed title and
 * message.
 */
using AppAdvisory.SharingSystem;
using UnityEngine;

public class ButtonSuccShare : ButtonHelper {
    public override void OnClicked()
    {
        print("OnClicked : " + gameObject.name);
		soundManager.BtnClickNormal ();
        // Subscribes before requesting the screenshot, so the callback is in place when it fires.
        VSSHARE.OnScreenshotTaken += OnScreenShotDelegate;
        VSSHARE.DOTakeScreenShot();
        
    }

    private void OnScreenShotDelegate(Texture2D tex)
    {
        // Unsubscribes from the static event on the first callback, so one screenshot yields one
        // share.
        VSSHARE.OnScreenshotTaken -= OnScreenShotDelegate;
		menuManager.ShowShare ("好玩的中文填词", "我刚刚完成了新的一关", tex);

    }
}
