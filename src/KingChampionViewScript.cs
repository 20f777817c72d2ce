/*
 * Shows the champion and runner-up of a king fight, with their icons, the worship count and the
 * reward text. SetMbInfo stores both user ids for the buttons. Those buttons send a worship
 * request, open the history or reward screens for the same fight type, or open a player profile.
 */
using UnityEngine;
using com.think.messages;
using com.think.io;
using com.think.data.cache.player;
using com.think.exception;
using Common.Util;

//争霸冠军展示界面
public class KingChampionViewScript : KingWarTop
{


    /// <summary>
    /// Zero until SetMbInfo runs, and the profile buttons ignore a zero id.
    /// </summary>
    private int championId;//冠军id
    private int runnerUpId;//亚军 id

    public UILabel labelChampionName;//冠军的属性值
    public UILabel labelRunnerUpName;//亚军的属性
    public UILabel labelMb1Num;
    public UILabel labelViewTips;//奖励说明
    public UILabel labelButton;//按钮文字
    public UILabel labelTitle;//标题
    public UIButtonEventScript buttonMB;//膜拜

    public UISprite spriteChampionIcon;
    //亚军头像
    public UISprite spriteRunnerUpIcon;

    public UITexture textureChampionIcon;

    public UITexture textureRunnerUpIcon;

    private string mbTip = "膜拜人数：&";//
    private string mbKey = "&";

    public void SetMbInfo(KingsMoBaiResponse response,string title)
    {
        championId = response.User_id;
        runnerUpId = response.Secend_user_id;
        labelTitle.text = title;
        labelChampionName.text = response.User_name;//冠军


        labelRunnerUpName.text = response.Secend_user_name;//亚军
        // The & in mbTip is replaced with the worship count.
        labelMb1Num.text = Utils.replace(mbTip, mbKey, System.Convert.ToString(response.Mobai_times));
        labelViewTips.text = response.Award_str;

        //头像图片
        if (spriteChampionIcon != null && spriteRunnerUpIcon!=null)
        {
            spriteChampionIcon.spriteName = System.Convert.ToString(response.Icon);
            spriteRunnerUpIcon.spriteName = System.Convert.ToString(response.Secend_icon);
        }


        //头像texture
        if (textureChampionIcon != null && textureRunnerUpIcon != null)
        {
            // Texture icons are loaded from "Login/Player-" followed by the icon number.
            Texture textureChampionIconLocal = Utils.LoadTextureAsResource("Login/Player-" + response.Icon);
            // Each call creates new materials for both textures and destroys the ones they replace.
            Destroy(textureChampionIcon.material);
            textureChampionIcon.material = new Material(Shader.Find("Unlit/Transparent Colored"));
            textureChampionIcon.material.mainTexture = textureChampionIconLocal;
            Texture textureRunnerUpIconLocal = Utils.LoadTextureAsResource("Login/Player-" + response.Secend_icon);
            Destroy(textureRunnerUpIcon.material);
            textureRunnerUpIcon.material = new Material(Shader.Find("Unlit/Transparent Colored"));
            textureRunnerUpIcon.material.mainTexture = textureRunnerUpIconLocal;
        }

        // When worship is not allowed the button is disabled and relabelled. Nothing here turns it
        // back on.
        if (!response.IsCan)
        {
            buttonMB.setState(false);
            labelButton.text = "已膜拜";
        }
    }

    private void OnOperation(int keyEvent)//具体怎么操作
    {

        switch (keyEvent)
        {
            case 1://膜拜
                // Request 8 sends the champion's id, even though the runner-up is also shown.
                RequestFactory.SendKingsFightRequest(8, 0, championId, 0, Kings_fight_type);
                break;
            case 2://问班底
                break;
            case 3://战火回顾界面
               KingHistoryViewScript historyView= global::SceneManager.Instance.loadScene<KingHistoryViewScript>(60114);
                if (historyView)
                {
                    // Setting the fight type on the history view also sends its history request.
                    historyView.Kings_fight_type = Kings_fight_type;
                }
                break;
            case 4://奖励展示界面
                KingWarInfoViewScript infoView=global::SceneManager.Instance.loadScene<KingWarInfoViewScript>(60111);
                if (infoView)
                {
                    infoView.Kings_fight_type = Kings_fight_type;
                    infoView.ResType = 3;
                }
                break;
            case 5:
            case 6:
                // Key 5 is the champion and key 6 the runner-up. A zero id does nothing, and the
                // player's own id only shows a tip.
                int Id = (keyEvent == 5) ? championId : runnerUpId;
                if (Id != 0)
                {
                    if (Id != System.Convert.ToInt32(PlayerManager.instance.GetProperty(Property.user_id)))//合理性判定现将自己排除在外
                    {
                        global::SceneManager.Instance.loadScene<PlayerViewer>
                            (60085).UserID = Id;
                    }
                    else
                    {
                        global::SceneManager.Instance.AddTips("不能查看自己");
                    }
                }
                break;
            default:
                break;
        }
    }
}
