/*
 * Shows one merchant slot, with its name, money and icon, and lets the player pick it. The icon is
 * fully opaque when the merchant is lit and faded to 0.2 alpha otherwise. Close and Open set the
 * alpha directly. A press sends operation 0 with the merchant's index.
 */
using System;
using com.think.messages;
using UnityEngine;
public class WeiPaiShangRenInfoScript : MonoBehaviour
{
    public UILabel labelName;
    public UILabel labelMoney;
    public UISprite scriptIcon;
    OrdnanceBusinessmanResponse response;
    public GameObject parent;

    public OrdnanceBusinessmanResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            Init();
        }
    }
    void Init()
    {
        NGUITools.SetActive(labelName.gameObject, true);
        NGUITools.SetActive(labelMoney.gameObject, true);
        labelName.text = response.Name;
        labelMoney.text = Convert.ToString(response.Money);
        Utils.ChangeGeneralSpriteIcon(scriptIcon, Convert.ToString(response.Icon));
        // Alpha carries the lit state. The slot stays pressable either way.
        scriptIcon.alpha = response.IsLight ? 1 : 0.2f;
    }
    public void CloseShangRen() { scriptIcon.alpha = 0.2f; }
    public void OpenShangRen() { scriptIcon.alpha = 1; }
    private void OnPressWeiPai()
    {
        if (response != null)
        {
            // Only the merchant's index is sent. All other request arguments are zero or false.
            RequestFactory.SendPlayerOrdnanceRequest(0, response.Index, 0, 0, 0, false, 0, 0);
        }
    }
}
