/*
 * Drives a general's advancement screen. Choosing a general sends a type 0 investiture request,
 * and each reply reaches the Response setter. A type 0 reply fills the next-rank item and the
 * progress bar of the general's specialty stat. A type 1 reply shows the result panel with both
 * items. Replies are kept per general in lInvestiture, so a change of next icon between two
 * replies can be applied to the general's own icon. The advance button sends a type 1 request only
 * once the stat reaches the target.
 */
using UnityEngine;
using System.Collections.Generic;
using com.think.data.cache;
using com.think.data.cache.general;
using com.think.messages;
using com.think.manager.guide;

//武将进阶界面
public class InvestitureViewSript : SceneViewer, IUpdater
{
    public UISlider sliderGeneralAttribute;//黄条
    public UILabel labelGeneralAttribute;//武将属性值
    public UILabel labelAttributeYou;//属性的类型 主角的当前数值
    public UISprite spriteButtonBackground;//进阶按钮背景
    public UIPanel panelGeneral;
    public TweenPosition tweenInvestiture;//进阶效果动画
    public UIButtonEventScript buttonToMi;//觅武将按钮
    private GeneralResponse currentGeneral;
    //  加载body1  当前显示武将
    public InvestitureGeneralItemScript currentInvestiture;
    //加载body 2 武将的 下一阶的 属性
    public InvestitureGeneralItemScript nextInvestiture;
    //调整body显示与不显示
    public GameObject objInvestitureBackground;

    /// <summary>
    /// The general's specialty stat value, compared with target_value to allow advancement.
    /// </summary>
    private int attributeData;
    //目标数值 进度条的最大值
    private int target_value;
    //当前的进阶信息
    private InvestitureResponse iResponse;
    //记录各武将的进阶信息
    private Dictionary<int, InvestitureResponse> lInvestiture = new Dictionary<int, InvestitureResponse>();

    protected override void _OnStart()
    {
        base._OnStart();
        GeneralManager.instance.regist(this);
        // The highlight is shown once when the screen is entered with saved function id 60205, the
        // same scene id this screen opens for MJViewScript. The id is reset afterwards.
        if (GameCache.Save_Function_Id == 60205)
        {
            GameCache.Save_Function_Id = 0;
            // Highlight id taken from the current time, keeping only the low 24 bits.
            int id = (int)Utils.getCurrentTime() & 0xffffff;
            SceneManager.createHighLight(id, buttonToMi.transform, 2, 0, 4.0f);
        }
    }

    protected override void _OnDestroy()
    {
        GeneralManager.instance.unregist(this);
        base._OnDestroy();
    }
    /*************处理当前选择的武将  当前选择的武将触发***************/
    void OnActivateGeneral(GeneralResponse general)
    {
        currentGeneral = general;
       // 发起武将进阶的界面 
        RequestFactory.sendInvestitureRequest(0, general.General_id);
        // The current item is filled at once from the general. The progress bar waits for the
        // reply.
        currentInvestiture.setCurrentGeneralInfomation(general);
    }
    
    private void UpdateGeneral(GeneralItem general) {
        // Progress is redrawn only when a reply is held and the updated general is the current
        // one.
        if (iResponse != null && currentGeneral != null && currentGeneral.General_id == general.Response.General_id)
        {
            currentGeneral = general.Response;
            SetInvestitureResponse(iResponse);
        }
    }

    void OnOperation(int keyEvent)//按钮的操作  根据按钮 的操作 进行不同的操作 
    {
        switch (keyEvent)
        {
            case 1://进阶
                // Only requests advancement when the specialty value has reached a nonzero target.
                if (currentGeneral != null && attributeData >= target_value && target_value != 0)
                {
                    //  如果 到达进阶条件的情况下进阶 发起进阶请求
                    RequestFactory.sendInvestitureRequest(1,currentGeneral.General_id);
                }
                break;
            case 2://觅武将界面
                if (currentGeneral != null)
                {
                    global::SceneManager.Instance.loadScene<MJViewScript>(60205).Response = currentGeneral;
                }
                break;
            case 3://培养界面
                if (currentGeneral != null)
                {
                    global::SceneManager.Instance.loadScene<CultureViewScript>(60004).OnActivateGeneral(currentGeneral);
                }
                break;
            case 4:
                break;
        }
    }


    public InvestitureResponse Response
    {
        set
        {
            iResponse = value;
            //获取当前发起进阶的武将  然后查询是否在进阶的集合中 没有进阶的集合中  则进行记录 然后将该条元素加入到集合中
           
            if (lInvestiture.ContainsKey(iResponse.General_id))
            {
                // When a general's stored next icon differs from the new reply's, the general is
                // given the previously stored next icon and pushed through UpdateGeneral.
                if (lInvestiture[iResponse.General_id].Next_icon != iResponse.Next_icon)
                {
                    GeneralResponse general = GeneralManager.instance.GetGeneralById(iResponse.General_id);
                    general.Icon = lInvestiture[iResponse.General_id].Next_icon;
                    GeneralManager.instance.UpdateGeneral(general);
                }
                lInvestiture[iResponse.General_id] = iResponse;
            }
            else
            {
                lInvestiture.Add(iResponse.General_id, iResponse);
            }
            if (iResponse.Type == 1)
            {
                //新手指引
                GuideManager.instance.activeGuideFromOutside(iResponse.General_id + 20000, gameObject, "OnShowResult");
                // A type 1 reply shows the result panel with the current general's info and its
                // new next rank. The progress bar is left as it is.
                Utils.SetActive(objInvestitureBackground, true);
                currentInvestiture.setCurrentGeneralInfomation(currentGeneral);
                nextInvestiture.SetGeneralInfo(currentGeneral, iResponse);
            }
            else if (iResponse.Type == 0)
            {
                nextInvestiture.SetGeneralInfo(currentGeneral, iResponse);
                tweenInvestiture.Reset();
                tweenInvestiture.Play(true);
                // A type 0 reply also redraws the progress bar from this reply.
                SetInvestitureResponse(iResponse);
            }
        }
    }

    /*----------隐藏进阶界面-----------*/

    void hideInvestiture() {
        Utils.SetActive(objInvestitureBackground, false);
    }

    private void SetInvestitureResponse(InvestitureResponse response)
    {
        if (currentGeneral != null && currentGeneral.General_id == response.General_id)
        {
            // A specialty type outside 0 to 2 leaves attributeData and the label at their previous
            // values.
            switch (currentGeneral.Specialty_type)
            {
                case 0:
                    attributeData = currentGeneral.BaseProp.Power;
                    labelAttributeYou.text = "武力";//回传消息内部的属性值 决定属性的类型
                    break;
                case 1:
                    attributeData = currentGeneral.BaseProp.Skill;
                    labelAttributeYou.text = "绝技";
                    break;
                case 2:
                    attributeData = currentGeneral.BaseProp.Magic;
                    labelAttributeYou.text = "智谋";
                    break;
            }
            target_value = response.Target_value;
            // The bar fills to stat divided by target, for example 150 / 300 gives 0.5 and the
            // text "150/300".
            sliderGeneralAttribute.sliderValue = (float)attributeData / response.Target_value;
            labelGeneralAttribute.text = attributeData + "/" + response.Target_value;
            spriteButtonBackground.spriteName = (attributeData >= response.Target_value && response.Target_value != 0) ? "10288" : "10296";
        }
    }

    public void UpdateItem(IUpdateItem item, UpdateType type)
    {
        if (type == UpdateType.Update && item.GetUpdateItemType() == UpdateItemType.General)
        {
            GeneralItem gi = item as GeneralItem;
            // General updates for the current general refresh only the current item. The progress
            // bar is not changed.
            if (currentGeneral != null && currentGeneral.General_id == gi.Response.General_id)
            {
                currentInvestiture.setCurrentGeneralInfomation(gi.Response);
            }
            
        }
    }

    public void UpdateItemList(List<IUpdateItem> items) {
       
    }

}
