using com.think.data.cache.general;
using com.think.messages;
using UnityEngine;

/**
 *这个脚本挂在“下一位武将属性 图片 名称 地位 “
 *这个脚本挂在“当前武将属性 图片 名称 第 级” 
 */
public class InvestitureGeneralItemScript : MonoBehaviour
{
    public UILabel labelNextTip;
    public UILabel labelInvestiture;
    public UILabel labelGeneralName;
    public UILabel labelGeneralLv;
    /*********存放图片 icon****************/
    public UISprite spriteNextIcon;
    private TweenAlpha tweenAlpha;
    private string tempGeneralIcon;

    public bool isCurrent;

    public InvestitureResponse IResponse { set; get; }

    void Awake()
    {
        tweenAlpha = GetComponent<TweenAlpha>();
    }

    /*************************设置武将的 图形 名称  地位   名字****************/
    public void SetGeneralInfo(GeneralResponse response, InvestitureResponse iResponse) {
        labelGeneralName.text = response.Name;
        labelGeneralLv.text = response.Level + "级";
        labelInvestiture.text = iResponse.Next_name;
        // Releases the next-rank icon held before, unless the general now wears it (shown by the
        // current item). If the new one cannot be applied, falls back to the general's own icon and
        // releases the one held before.
        if (IResponse != null && IResponse.Next_icon != response.Icon)
        {
            Utils.DelGeneralSpriteIcon(System.Convert.ToString(IResponse.Next_icon));
        }
        if (!Utils.ChangeGeneralSpriteIcon(spriteNextIcon, System.Convert.ToString(iResponse.Next_icon)))
        {
            if (tempGeneralIcon != null)
            {
                Utils.DelGeneralSpriteIcon(tempGeneralIcon);
            }
            tempGeneralIcon = System.Convert.ToString(response.Icon);
            Utils.ChangeGeneralSpriteIcon(spriteNextIcon, tempGeneralIcon);
        }
        IResponse = iResponse;
        // Resetting first lets the fade replay each time the info changes.
        tweenAlpha.Reset();
        tweenAlpha.Play(true);
        
    }
    /************************武将的状态设置*****************************/
    public void setCurrentGeneralInfomation(GeneralResponse general)
    {
        labelGeneralName.text = general.Name;
        labelGeneralLv.text = general.Level + "级";
        labelInvestiture.text = System.Convert.ToString(GeneralManager.instance.GetGeneralAttributeByAttributeId(general, GeneralAttributeType.investitureName));

        // Releases the previously loaded icon before loading the new one, so only one is held at a
        // time.
        if (tempGeneralIcon != null)
        {
            Utils.DelGeneralSpriteIcon(tempGeneralIcon);
        }
        tempGeneralIcon = System.Convert.ToString(general.Icon);
        Utils.ChangeGeneralSpriteIcon(spriteNextIcon, tempGeneralIcon);
        tweenAlpha.Reset();
        tweenAlpha.Play(true);
    }
    //当图片销毁的时候 销毁调图片使用 的内存
    void OnDestroy()
    {
        // Releases the next-rank icon when a response was set, and the general's icon when one was
        // loaded.
        if (IResponse != null)
        {
            Utils.DelGeneralSpriteIcon(System.Convert.ToString(IResponse.Next_icon));
        }
        if (tempGeneralIcon != null)
        {
            Utils.DelGeneralSpriteIcon(tempGeneralIcon);
        }
    }

}
