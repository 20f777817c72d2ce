/*
 * Fills a reward entry's label and optional icon, and can attach a scene highlight by id. The id
 * is kept so OnDestroy closes that highlight, with -1 meaning none.
 */
using UnityEngine;
using com.think.utils;
using com.think.config;

public class DungeonRewardItem : MonoBehaviour
{
	public FunctionNotify notif;
	public UILabel labelText;
	public UISprite spriteIcon;
	private int lightId;

	public void SetItemInfo(string iconName, string text, int hightId_)
	{
		labelText.text = text;
		if (iconName != null)
		{
			Utils.SetActive(spriteIcon.gameObject, true);
			spriteIcon.spriteName = iconName;
			spriteIcon.MakePixelPerfect();
		}
		if (hightId_ != -1) {
			SceneManager.Instance.createHighLight(hightId_, this.gameObject.transform, 1, 1, 0);
		}
		lightId = hightId_;
	}

	private void OnDestroy(){
		if (lightId != -1) {
			SceneManager.Instance.closeHightLight(lightId);
		}
	}
}
