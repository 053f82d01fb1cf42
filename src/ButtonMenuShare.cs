/*
 * Fills the inspector-assigned ShareManager with the assigned image, Util.SHARE_TITLE and a fixed
 * invitation text, then calls ShareTo. It does not use the base class's shareManager.
 */
using MenuRalvera;
using UnityEngine;
using UnityEngine.UI;


public class ButtonMenuShare : ButtonHelper
{
	public Texture2D shareImage;
	public ShareManager myShareManager;

    public override void OnClicked()
    {
        print("OnClicked : " + gameObject.name);
		soundManager.BtnClickNormal ();
		myShareManager.imageTexture = shareImage;
		myShareManager.shareTitle = Util.SHARE_TITLE;
		myShareManager.shareContent = "你也来试试吧！";
		myShareManager.ShareTo ();
    }
}
