/*
 * Shows the war-drum upgrade screen. Enabling resets the panels, stars, drum models and tier rows,
 * subscribes to drum level, money and gold, and sends the drum request. ServerRespones shows the
 * buy panel when the level is 0 or below. Otherwise it builds the tier rows once per enable, shows
 * the gold cost of the next upgrade, lights the stars and drum models and scrolls the tier list.
 * OnActive starts payment and OnUpgrade asks for an upgrade when gold is enough.
 */
using UnityEngine;
using System.Collections.Generic;
using com.think.messages;
using com.think.data.cache.player;
using com.think.data.rule;
using System;

public class DrumAttrItem : MonoBehaviour
{
    public UILabel LevelLabel;
    public UILabel AttrsLabel;
    public UISprite StarSprite;
    public UISprite BgSprite;
    private FightDrumResponse mData;
    public void Init(FightDrumResponse data, int level)
    {
        mData = data;
        LevelLabel.text = data.Name;
        // Turns literal backslash-n sequences from the data into real line breaks.
        AttrsLabel.text = data.Desc.Replace(@"\n", "\n");
        string[] lines = AttrsLabel.text.Split('\n');
        AttrsLabel.lineWidth = 307;
        // floor(307 / 288) is 1, so one more line is allowed than the text has.
        AttrsLabel.maxLineCount = lines.Length + Mathf.FloorToInt(AttrsLabel.lineWidth / 288f);
        // One line gives height 65; more lines give 65 + 30 per line, e.g. 3 lines give 155.
        BgSprite.transform.localScale = new Vector3(520, lines.Length > 1 ? 65 + lines.Length * 30 : 65, 1);
        // A tier is shown as reached (sprite "10210", green) when the current level is at least
        // its level; otherwise "10209", gray.
        if (level >= data.Level)
        {
            StarSprite.spriteName = "10210";
            AttrsLabel.color = Color.green;
        }
        else
        {
            StarSprite.spriteName = "10209";
            AttrsLabel.color = Color.gray;
        }
    }
    public void Active()
    {
        StarSprite.spriteName = "10210";
        AttrsLabel.color = Color.green;
    }
}

public class FightdrumView : SceneViewer,PlayerPropertyUpdater
{
    [SerializeField]
    private UILabel labelPrice;
    [SerializeField]
    private UILabel labelTime;
	[SerializeField]
	private GameObject activation;
	[SerializeField]
	private GameObject noActivation;
	[SerializeField]
	private GameObject playerMoney;
	[SerializeField]
	private GameObject rechargebtn;
	[SerializeField]
	private GameObject operationGroup;

	[SerializeField] 
	private UILabel labelCopperCash;
	[SerializeField] 
	private UILabel labelGold;
	[SerializeField]
	private UILabel upgradeGold;
    [SerializeField]
    private GameObject[] fightDrum;
    [SerializeField]
    private Texture2D[] fightDrumTexture;
    [SerializeField]
    private UISprite[] lvSprite;
    [SerializeField]
    private UITable descGrid;
    [SerializeField]
    private GameObject attrItem;
    [SerializeField]
    private UIDraggablePanel dragPanel;
    private FightDrumAllResponse data;
    private ResourceResponse itemInfo;
    /// <summary>
    /// priceText is shown when Goods_id is 13 and priceText1 otherwise; OnActive charges the two
    /// amounts that match them.
    /// </summary>
    private string priceText = "价格:[FFAA00]60元[-]";
    private string priceText1 = "现价:[FFAA00]30元[-](原价:[FF0000]60元[-])";
    private List<FightDrumResponse> drumList;
    private bool isInit;
    /// <summary>
    /// Tier rows keyed by tier level; if levels repeat, the first row is kept. The rows are
    /// destroyed and the dictionary is cleared on each enable.
    /// </summary>
    private Dictionary<int,DrumAttrItem> attDic=new Dictionary<int, DrumAttrItem>(); 
    private bool isInitValue;
    /// <summary>
    /// isInit is cleared here, so the next response rebuilds the rows.
    /// </summary>
    protected override void _OnEable()
    {
        base._OnEable();
        activation.SetActive(false);
        noActivation.SetActive(false);
        playerMoney.SetActive(false);
        rechargebtn.SetActive(false);
        foreach (var item in fightDrum)
        {
            item.SetActive(false);
        }
        foreach (var item in lvSprite)
        {
            item.spriteName = "10209";
        }
        foreach (var item in attDic.Values)
        {
            Destroy(item.gameObject);
        }
        attDic.Clear();
        isInit = false;
		PlayerManager.instance.Regist(Property.fight_drum, this, true);
		PlayerManager.instance.Regist(Property.money, this, true);
		PlayerManager.instance.Regist(Property.gold, this, true);
        // The same request is sent with 0 here and with 1 in OnUpgrade.
        RequestFactory.SendDrumRequest(0);
    }
    protected override void _OnDisable()
    {
        PlayerManager.instance.Unregist(Property.fight_drum, this);
		PlayerManager.instance.Unregist(Property.gold, this);
		PlayerManager.instance.Unregist(Property.money, this);
        base._OnDisable();
    }

    public void  ServerRespones(FightDrumAllResponse data)
    {
        this.data = data;
        if (this.data.DrumList != null)
        {
            // If the response has no list, the list from the previous response is kept.
            drumList = this.data.DrumList;
        }
		// A level of 0 or below means the drum is not yet bought, so the buy panel with price and
		// time is shown.
		noActivation.SetActive(this.data.Level<=0);
		if(noActivation.activeSelf)
		{
			labelPrice.text = this.data.Goods_id == 13 ? priceText : priceText1;
			labelTime.text=string.IsNullOrEmpty(this.data.Time)?string.Empty:this.data.Time;
		}
		else
        {
            // Every response after the first since the view was enabled means an upgrade
            // succeeded, so a tip is shown.
            if (isInit)
            {
                AddViewTip2(Param.OTHER_Tip2, gameObject,"升级成功!");
            }
		    // Tier rows are built on the first response after each enable (the old ones are
		    // destroyed there); later responses just update them.
		    if (!isInit)
		    {
		        foreach (var item in drumList)
		        {
		            GameObject go = Utils.getInst(descGrid.gameObject, attrItem);
		            DrumAttrItem comp = go.GetComponent<DrumAttrItem>();
                    if (comp)
                    {
                        comp.Init(item, this.data.Level);
                        if (!attDic.ContainsKey(item.Level))
                        {
                            attDic.Add(item.Level, comp);
                        }
                    }
		        }
                descGrid.Reposition();
		        activation.SetActive(true);
		        playerMoney.SetActive(true);
		        rechargebtn.SetActive(true);
		        isInit = !isInit;
                // isInitValue marks the first build so the scroll offset below can differ; it is
                // cleared at the end of this branch.
                isInitValue=true;
		    }
            // The row for the current level holds the next upgrade's cost. The first condition's
            // Num is shown and later checked in OnUpgrade.
            var result = drumList.Find(item => item.Level == this.data.Level);
            if (result != null)
            {
                itemInfo = result.UpgradeConditionList[0];
				upgradeGold.text = itemInfo.Num.ToString();
            }
            DisplayActiveView(this.data.Level);
            if(this.data.Level >= this.data.Max_level)
            {
                operationGroup.SetActive(false);
            }
            dragPanel.ResetPosition();
            // The list is reset and then shifted by a fixed offset for the level, so the current
            // tier is in view.
            dragPanel.MoveRelative(new Vector3(323,DragOffsetY(this.data.Level,isInitValue), dragPanel.transform.localPosition.z));
		    if (dragPanel.panel.clipping == UIDrawCall.Clipping.SoftClip)
		    {
		     // Under soft clipping, the clip window is moved the opposite way from the panel so
		     // the visible area stays put.
		     dragPanel.panel.clipRange = new Vector4(0f, -dragPanel.transform.localPosition.y + -20f, 490, dragPanel.panel.clipRange.w);
		    }
            isInitValue = false;
        }
    }

    /// <summary>
    /// Fixed offsets by level: levels 4 to 7 have set values, e.g. 5 gives 416.6. Level 8 and above
    /// gives 1100 on the first build after enabling and 967.7 otherwise. Lower levels give 130 on
    /// the first build and 0 otherwise.
    /// </summary>
    private float DragOffsetY(int fightLv,bool firstBuild)
    {
        if (fightLv == 4)
            return 212.5f;
        if (fightLv == 5)
            return 416.6f;
        if (fightLv == 6)
            return 602.9f;
        if (fightLv == 7)
            return 778.2f;
        if (fightLv >= 8)
            return isInitValue ? 1000+100 : 900+67.7f;
        return isInitValue ? 130f : 0f;
    }

    public void UpdatePlayerProperty(Property p, object value)
    {
        switch (p)
        {
            case Property.money:
                labelCopperCash.text = Utils.convertData((long)value);
                break;
            case Property.gold:
                labelGold.text = Convert.ToString(value);
                break;
            // The drum level is only logged here; the display follows the server response.
            case Property.fight_drum:
                int fightLv=Convert.ToInt32(value);
                Debug.Log("战鼓等级----------------->" + fightLv);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Lights one star per level, marks the current tier row, shows the drum models up to the stage
    /// and sets their textures.
    /// </summary>
    private void DisplayActiveView(int fightLv)
    {
        int stage = GetStageCount(fightLv);
        if (stage > 0 && stage <= fightDrum.Length)
        {
            for (int i = 0; i < fightLv; i++)
            {
                lvSprite[i].spriteName = "10210";
            }
            if(attDic.ContainsKey(fightLv))
            {
                attDic[fightLv].Active();
            }
            for (int i = 0; i < stage; i++)
            {
                if (!fightDrum[i].activeSelf)
                {
                    fightDrum[i].SetActive(true);
                }
                // Only the child named "Object08" gets a texture, and only if it has a
                // SkinnedMeshRenderer.
                Transform drumMesh = fightDrum[i].transform.FindChild("Object08");
                if (drumMesh)
                {
                    SkinnedMeshRenderer skin = drumMesh.GetComponent<SkinnedMeshRenderer>();
                    if (skin)
                    {
                        // Earlier drums use the last texture. The current drum uses fightLv mod
                        // the texture count, with 0 mapped to the last one. With 3 textures, level
                        // 5 (stage 2) gives drum 0 texture 3 and drum 1 texture 2.
                        int index = fightDrumTexture.Length;
                        if (i+1 == stage)
                        {
                            int value = fightLv % fightDrumTexture.Length;
                            index = value == 0 ? fightDrumTexture.Length : value;
                        }
                        skin.material.mainTexture = fightDrumTexture[index-1];
                    }
                }
            }
        }
    }
    public void OnCharge()
    {
        SceneManager.Instance.Recharge(0);
    }
    public void OnActive()
    {
        Debug.Log("激活");
        // The view is closed before paying. openPay 2 goes through the channel route and 1 through
        // the SDK, charging 60 for Goods_id 13 and 30 otherwise. Other values do nothing beyond
        // closing.
        if (data != null)
        {
            OnClose();
            if (RuleManager.instance.openPay == 2)
            {
                ChannelUtil.SpecialChannel(data.Goods_id);
            }
            else if (RuleManager.instance.openPay == 1)
            {
                AndroidGameSdk.pay((data.Goods_id==13?60:30),Utils.createTradeNo(data.Goods_id), RuleManager.instance.payType);
            }
        }
    }
    public void OnUpgrade()
    {
        Debug.Log("升级");
        if (data != null)
        {
            if (data.Level < data.Max_level)
            {
                // Gold is checked here before the request; when it is short, a tip is shown and no
                // request is sent.
                if ((int)PlayerManager.instance.GetProperty(Property.gold) >= itemInfo.Num)
                {
                    RequestFactory.SendDrumRequest(1);
                }
                else
                {
                    AddViewTip2(Param.OTHER_Tip2, gameObject,"元宝不足!");
                }
            }
        }
    }

    /// <summary>
    /// Levels 1–3 give stage 1, 4–6 stage 2 and 7–9 stage 3. Anything else gives 0, and
    /// DisplayActiveView then draws nothing.
    /// </summary>
    private int GetStageCount(int fightLv)
    {
        if (fightLv > 0&&fightLv<4) return 1;
        if (fightLv > 3 && fightLv < 7) return 2;
        if (fightLv > 6 && fightLv < 10) return 3;
        return 0;
    }
}
