/*
 * Drives the equipment enhancement screen. Choosing a general or the player's own package fills
 * the equipment list, from the package cache or by requesting the package. Selecting an item shows
 * its properties and enables or disables the two enhance buttons. An enhance press sends a
 * request. The enhanced item then comes back as a Goods update, which starts a chain of timed
 * callbacks: rotate the three texts, then show the attribute gains as floating tips, then play the
 * victory effect. The shared fields tempBagResponse, currentEquip and intensifyAnimationCount
 * carry the state between these steps.
 */
using UnityEngine;
using System.Collections.Generic;
using com.think.data.cache;
using com.think.data.cache.player;
using com.think.data.cache.package;
using com.think.data.cache.general;
using com.think.manager.guide;
using com.think.io;
using com.think.messages;

//强化
public class IntensifyViewScript : SceneViewer,IUpdater,IPackageUpdater 
{
    public IntensifyPropertyViewScript propertyView;//装备属性
    public IntensifyEquipUpdateScript equipUpdate;//装备列表
    public UILabel labelLimit;//强化条件限制
    public UIButtonEventScript buttonIntensify;//强化1
    public UIButtonEventScript buttonIntensify5;//强化5
    public UITexture[]textIntensifyAnimation;//强化动画后的内容
    public TweenRotation[] tweenintensifyAnimation;//文本选择 的动画路径
    public Transform[] intensfiyAnimatonTrans;// 0文本题字  1文本显示位置  2文本移除调整的位置
    public GameObject[] prfabsIntensify;// 0:文本题字  1:胜利动画
    public Transform TransformAttribute;//属性加成的 位置 


    /// <summary>
    /// Rotation rounds still to play. OnIntensify sets it before the request is sent, and each
    /// StartIntensifyAnimation call takes one off.
    /// </summary>
    private int intensifyAnimationCount = 0;//动画的次数
    /// <summary>
    /// Set when a Goods update starts the animation chain and cleared at its last round, so Goods
    /// updates that arrive meanwhile only replace tempBagResponse.
    /// </summary>
    private bool isIntensifyAnimation;//强化动画是否开始播放了
    /// <summary>
    /// The enhanced item from the latest Goods update. It is cleared by StartIntensifyAnimation3,
    /// or by OnSelectItem after refreshing its list row.
    /// </summary>
    private BagResponse tempBagResponse;//强化的装备
    private GeneralResponse currentGeneral;//当前的武将
    private BagResponse currentEquip;//当前的装备
    private FrameWorkViewScript frameWork;
    //文字颜色 0:暗 1:亮
    private Color[,] intensifyColor = new Color[3, 2] { { Color_.GetColor(82, 82, 82), Color_.GetColor(171, 171, 171) }, { Color_.GetColor(110, 110, 110), Color_.GetColor(211, 211, 211) }, { Color_.GetColor(200, 200, 200), Color_.GetColor(255, 255, 255) } };
    public int[] intensifyAnimationAngle = new int[3] { 60, 180, -60 };//强化动画应该转的动画
    public float intensifyAnimationTime = 1;//强化动画的时间性
    /// <summary>
    /// Duration of one rotation round. OnIntensify overwrites this value before each request.
    /// </summary>
    public float intensifyAnimationduration = 1;//动画的总时间

    /// <summary>
    /// Queue of green tip strings. AddAttributeTip shows and removes them from the front one at a
    /// time.
    /// </summary>
    private List<string> attributeLists;
    private string addKey = " + ";
    private string sColor = "[00ff00]";
    private string sFight = "[00ff00]战力 + ";
    /// <summary>
    /// Raises and later clears the void event registered under this name. It also turns off
    /// IsImmediateFightCapaCity on the framework view, and calls OnBack when ExclusiveLevel.Exit is
    /// true.
    /// </summary>
    protected override void _OnStart()
    {
        base._OnStart();
        EventHander.RunVoidFun("IntensifyViewScriptCloseOtherWnd");
        frameWork = GetComponentView<FrameWorkViewScript>();
        frameWork.IsImmediateFightCapaCity = false;
        if (ExclusiveLevel.Exit) ExclusiveLevel.Instance.OnBack();
    }

    protected override void _OnAwake()
    {
        base._OnAwake();
        // The loop indexes the tweens, the colour table's three rows and, later, the angles by
        // text index, so those arrays need at least as many entries as textIntensifyAnimation.
        // Setting to zero makes the first rotation start from 0.
        for (int i = 0, count = textIntensifyAnimation.Length; i < count; i++)
        {
            textIntensifyAnimation[i].color = intensifyColor[i, 0];
            tweenintensifyAnimation[i].enabled = false;
            tweenintensifyAnimation[i].to = Vector3.zero;
        }
        
    }

    protected override void _OnDestroy()
    {
        base._OnDestroy();
        EventHander.ClearVoidFun("IntensifyViewScriptCloseOtherWnd", false);
    }

    //选择
    void OnSelectItem(BagResponse bag)
    {
        // An enhanced item still pending from the last enhancement gets its list row refreshed and
        // is dropped before the selection changes.
        if (tempBagResponse != null)
        {
            equipUpdate.RefreshSingle(tempBagResponse);
            tempBagResponse = null;
        }
        currentEquip = bag;
        propertyView.Response = bag;
        checkIntensifyValid(currentEquip);
        if (frameWork != null)
        {
            frameWork.ImmediateFightCapaCity();
        }
    }

    //强化
    void OnIntensify(int index)
    {
        if (currentEquip != null)
        {
            // Index 5 sends type 1 with four rounds of 0.25s. Index 6 sends type 2, and any other
            // index type 0, each with two rounds of 0.5s. So every case rotates for about one
            // second in total.
            byte type = 0;
            if (index == 5)
            {
                intensifyAnimationCount = 4;
                intensifyAnimationduration = 0.25f;
                type = 1;
            }
            else if (index == 6)
            {
                type = 2;
                intensifyAnimationduration = 0.5f;
                intensifyAnimationCount = 2;
            }
            else
            {
                type = 0;
                intensifyAnimationduration = 0.5f;
                intensifyAnimationCount = 2;
            }
            RequestWrapper request;
            // Only the request is sent here. The animation starts later in UpdateItem, when the
            // enhanced item arrives as a Goods update.
            RequestFactory.GetEquipmentIntensifyRequest(out request, type, currentEquip.InstanceID);
            QueueCache.instance.sendRequest(request, true);
        }
    }

    private bool checkIntensifyValid(BagResponse equip)
    {
        // The money property is converted to a long and held as a float for comparing with
        // attribute 16 below.
        float money = System.Convert.ToInt64(PlayerManager.instance.GetProperty(Property.money));
        int level = 0;
        // The level comes from the first city construct of type 7. It stays 0 when there is none,
        // so the level check below fails for any nonnegative intensify level.
        if (GameCache.playerCities != null)
        {
            foreach (ConstructResponse res in GameCache.playerCities.ConstructResponseList)
            {
                if (res.ConstructType == 7)
                {
                    level = res.Level;
                    break;
                }
            }
        }

        // The money check comes first, so when both checks fail only the money message shows.
        // Passing both hides the label and enables both buttons.
        if (equip.ItemDetail.AttributeMap.ContainsKey(16) && equip.ItemDetail.AttributeMap[16] > money)
        {
            activeLimit("铜钱不够");
            return false;
        }
        else if (level <= equip.ItemDetail.IntensifyLevel)
        {
            activeLimit("西市等级不足");
            return false;
        }
        Utils.SetActive(labelLimit.gameObject, false);

        buttonIntensify.setState(true);
        buttonIntensify.setEnable(true);

        buttonIntensify5.setState(true);
        buttonIntensify5.setEnable(true);
        
        return true;
    }

    private void activeLimit(string text)
    {
        Utils.SetActive(labelLimit.gameObject, true);
        labelLimit.text = text;

        buttonIntensify.setState(false);
        buttonIntensify.setEnable(false);

        buttonIntensify5.setState(false);
        buttonIntensify5.setEnable(false);
    }


    //刷新武将
    void OnActivateGeneral(GeneralResponse general)
    {
        currentGeneral = general;
        currentEquip = null;
        equipUpdate.Refresh(null);
        propertyView.Response = null;
        // A cached package with loaded bags is shown at once. Otherwise a package request is sent,
        // and the list fills when UpdateItem receives that general's package.
        PackageItem pi = PackageManager.instance.GetPackageItemByOwnerUserId(general.General_id);
        if (pi != null && pi.Bags != null)
        {
            UpdatePackage(pi);
        }
        else
        {
            RequestFactory.GetPackageOperation(0, general.General_id, 0, 0, -1);
        }
    }

    //刷新主角装备
    void OnActivatePackage()
    {
        currentGeneral = null;
        currentEquip = null;
        equipUpdate.Refresh(null);
        propertyView.Response = null;
        // With no player package cached nothing is requested, and the list stays empty.
        if (PackageManager.instance.piPack != null)
        {
            if (PackageManager.instance.piPack.Bags == null || PackageManager.instance.piPack.Bags.Count == 0)
            {
                RequestFactory.GetPackageOperation(1, 0, 0, 0, -1);
            }
            else
            {
                UpdatePackage(PackageManager.instance.piPack);
            }
        }
    }

    //属性数值
    void OnGeneralAttribute()
    {
        if (currentGeneral != null)
        {
            GeneralAttributeViewScript vs = SceneManager.loadScene<GeneralAttributeViewScript>(60038);
            if (vs)
            {
                vs.Response = currentGeneral;
            }
        }
    }

    void UpdatePackage(PackageItem pi)
    {
        List<BagResponse> list = new List<BagResponse>();
        for (int i = 0; i < pi.Bags.Count; i++)
        {
            BagResponse response = pi.Bags[i].Response;
            // Only equipment entries go to the list. Other bag entries are skipped.
            if (response.Type == (byte)PackageitemType.PIT_EQUIP)
            {
                list.Add(response);
            }
        }
        equipUpdate.Refresh(list);
    }
    

    //属性刷新

    public void Refresh(EquipmentIntensifyResponse response)
    {
        // The property panel and selection follow the response only when it is the selected item.
        // The list row is refreshed either way.
        if (currentEquip != null && currentEquip.InstanceID == response.BagResponse.InstanceID)
        {
            propertyView.Response = response.BagResponse;
            currentEquip = response.BagResponse;
        }
        // currentEquip may be null here if nothing is selected; then there is nothing to check.
        if (currentEquip != null)
        {
            checkIntensifyValid(currentEquip);
        }
        equipUpdate.RefreshSingle(response.BagResponse);
    }

    /**
     *  物品更新时记录强化后的装备，若强化动画尚未开始(isIntensifyAnimation)则开始播放
     *  StartIntensifyAnimation();  
     */
    public void UpdateItem(IUpdateItem item, UpdateType type)
    {
        if (type == UpdateType.Update)
        {
            if (item.GetUpdateItemType() == UpdateItemType.Package)
            {
                PackageItem pi = item as PackageItem;
                // Owner id 0 matches the player's package only while no general is chosen.
                // Otherwise the owner must be the current general.
                if ((pi.OwnerUserID == 0 && currentGeneral == null) || (currentGeneral != null && pi.OwnerUserID == currentGeneral.General_id))
                {
                    UpdatePackage(pi);
                }
            }
            else if (item.GetUpdateItemType() == UpdateItemType.Goods)
            {
                GoodsItem gi = item as GoodsItem;
                // The latest enhanced item is always kept, even while an animation is running, so
                // the chain ends with the newest result.
                tempBagResponse = gi.Response;
                if (!isIntensifyAnimation)
                {
                    isIntensifyAnimation = true;
                    // A victory effect still pending from the last enhancement would clear this item.
                    CancelInvoke("StartIntensifyAnimation3");
                    StartIntensifyAnimation();
                }
            }
        }
    }
    
    /**
     *强化动画
     *用tweenrotation给三个文字做旋转的动画  加上颜色由暗变亮的变化
     **/
    void StartIntensifyAnimation()
    {
        //文字动画
        for(int i=0,count =textIntensifyAnimation.Length;i<count;i++){
            textIntensifyAnimation [i].color = intensifyColor [i,1];//颜色由暗变亮
            AddTweenRotation(textIntensifyAnimation[i].gameObject,intensifyAnimationAngle [i]);
        }
        // Rounds chain through Invoke. With a count of 2: Start (count 1), End, Start (count 0),
        // End, and then the finishing steps.
        Invoke("EndIntensifyAnimation",intensifyAnimationduration);//本次动画结束后回调

        intensifyAnimationCount--;//剩余动画次数
    }

    void AddTweenRotation(GameObject o,int angle)//从上一次的角度继续旋转指定角度
    {
        TweenRotation tween = o.GetComponent<TweenRotation>();
        Vector3 rotation = Vector3.zero;//起始角度
        // Continuing from the old tween's end angle makes successive rounds add up instead of
        // snapping back to the start.
        if (tween != null)//已有动画则从其结束角度开始
        {
            rotation = tween.to;
            Object.DestroyImmediate(tween);//销毁原动画
            tween = null;
        }
        // Folding keeps angles small, for example a previous end of 420 becomes a start of 60.
        rotation.z=rotation.z%360;//角度取模360

        tween = o.AddComponent<TweenRotation>();
        tween.from = rotation;
        tween.duration = intensifyAnimationduration;
        rotation.z += angle;//结束角度
        tween.to = rotation;
        tween.Play(true);
    }

    void EndIntensifyAnimation()
    {
        if (intensifyAnimationCount > 0)//还有剩余次数则继续播放
        {
            StartIntensifyAnimation();
        }
        else
        {
            // The finishing steps run in order: spawn the float prefab, queue the attribute tips
            // (which may replace currentEquip), start the tip flight if an item is pending, and
            // then allow a new animation.
            Utils.getInst(intensfiyAnimatonTrans[1].gameObject, prfabsIntensify[0]);//加载弹出的 飘动
            UpdateItemAttribute();
            if (tempBagResponse != null)
            {
                StartIntensifyAnimation2();
            }
            isIntensifyAnimation = false;
        }
    }

    void StartIntensifyAnimation3()//播放胜利特效并刷新战力
    {
        // The effect gets a timer component with destroyTime 1, and the fight capacity display is
        // refreshed after it.
        GameObject effect = Utils.getInst(intensfiyAnimatonTrans[2].gameObject, prfabsIntensify[1]);
        SM_destroyThisTimedC timer = effect.AddComponent<SM_destroyThisTimedC>();
        timer.destroyTime =1;
        if (frameWork != null)
        {
            frameWork.ImmediateFightCapaCity();
        }
        tempBagResponse = null;
    }
    void StartIntensifyAnimation2()//恢复文字颜色 按属性数量生成飘字
    {
        for (int i = 0, count = textIntensifyAnimation.Length; i < count; i++)
        {
            textIntensifyAnimation[i].color = intensifyColor[i, 0];
        }
        // One flying tip is spawned per attribute key, with attributes 16 and 21 included. Each
        // starts at the position of trans[1] shifted randomly in x and flies to trans[2].
        for (int count  = tempBagResponse.ItemDetail.AttributeMap.Keys.Count, i =0; i< count; i++)
        {
            GameObject tip = Utils.getInst(intensfiyAnimatonTrans[0].gameObject, prfabsIntensify[0]);
            Vector3 position = intensfiyAnimatonTrans[1].localPosition;
            position.x += Utils.GetRand(-50, 50);
            tip.transform.localPosition = position;
            AddTweenPos(tip, intensfiyAnimatonTrans[2].localPosition);
        }
        // The victory effect follows half a second later. UpdateItem cancels it if a new
        // enhancement starts first.
        Invoke("StartIntensifyAnimation3", 0.5f);
    }

    //增加物品属性
    void UpdateItemAttribute()
    {
        if (tempBagResponse != null)
        {
            // Gains are shown only when the enhanced item is the selected one. The list row,
            // button state and fight capacity are refreshed in any case.
            if (currentEquip != null && currentEquip.InstanceID == tempBagResponse.InstanceID)
            {
                if (attributeLists == null)
                {
                    attributeLists = new List<string>();
                }
                foreach (byte aid in tempBagResponse.ItemDetail.AttributeMap.Keys)
                {
                    // Attributes 16 and 21 are left out of the tips.
                    if(aid == 16 || aid == 21) continue;
                    string value = sColor + GameCache.PropertiesNameMapping[aid]+addKey;
                    if (currentEquip.ItemDetail.AttributeMap.ContainsKey(aid))
                    {
                        // The gain is the new value minus the old one. For example, 120 against
                        // 100 gives the text "+ 20" after the green colour tag and the attribute
                        // name.
                        value += tempBagResponse.ItemDetail.AttributeMap[aid] - currentEquip.ItemDetail.AttributeMap[aid];
                    }
                    else
                    {
                        value += tempBagResponse.ItemDetail.AttributeMap[aid];
                    }
                    attributeLists.Add(value);
                }
                // A fight capacity line is added only when the framework reports a positive
                // change.
                if (frameWork != null && frameWork.HasChangeFightCapaCityNum>0)
                {
                    attributeLists.Add(sFight + frameWork.HasChangeFightCapaCityNum);
                }
                if (attributeLists.Count > 0)
                {
                    AddAttributeTip();
                }
                // The property panel and selection switch to the enhanced item only after the
                // gains are computed against the old values.
                propertyView.Response = tempBagResponse;
                currentEquip = tempBagResponse;
            }
            equipUpdate.RefreshSingle(tempBagResponse);
            // The buttons are re-checked against the enhanced item, since its intensify level and
            // attribute 16 may have changed.
            checkIntensifyValid(tempBagResponse);
            if (frameWork != null)
            {
                frameWork.ImmediateFightCapaCity();
            }
        }
    }

    void AddAttributeTip()
    {
        if (attributeLists != null && attributeLists.Count > 0)
        {
            // Shows the front string and re-invokes itself every 0.5s until the queue is empty.
            AddViewTip2(Param.OTHER_Tip5, TransformAttribute.gameObject, attributeLists[0]);
            attributeLists.RemoveAt(0);
            Invoke("AddAttributeTip", 0.5f);
        }
    }

    void AddTweenPos(GameObject o, Vector3 to)
    {
        TweenPosition tp = o.AddComponent<TweenPosition>();
        tp.from = o.transform.localPosition;
        tp.to = to;
        tp.method = UITweener.Method.BounceIn;
        tp.duration = 0.5f;
        // When the tween finishes it sends EndIntensifyMove to this object, which destroys the
        // tip.
        tp.eventReceiver = gameObject;
        tp.callWhenFinished = "EndIntensifyMove";
    }

    void EndIntensifyMove(TweenPosition tw)
    {
        Destroy(tw.gameObject);
    }

    public void UpdateItemList(List<IUpdateItem> items)
    {

    }
}
