/*
 * Hosts the star list (starPack) and the synthesis panel (synthesisInfo), passing server responses
 * and bag changes between them. On start it loads the package or reads the cached one, requests
 * the star bag, and registers for package updates, which it unregisters on destroy. When a result
 * raises the selected star by exactly one level, StarBag plays a level-up effect and delays
 * refreshing the panel by one second. Any package update or goods change triggers a recount of
 * lucky and protection charms, which is pushed to the panel.
 */
using System;
using System.Collections.Generic;
using com.think;
using com.think.network;
using com.think.network.message;
using com.think.messages;
using Thrift.Protocol;
using com.think.data.cache;
using com.think.data.cache.package;
using com.think.data.prefab;
using UnityEngine;

public class GeneralStarSynthesisViewer : SceneViewer, IUpdater, IPackageUpdater
{
    public GeneralStarPackage starPack;
    public GeneralStarSynthesisInfo synthesisInfo;
    public GameObject objStarSynthesisTip;
    StarBagResponse currentStarItem;

    StarBagResponse updatedStar;

    protected override void _OnStart()
    {
        base._OnStart();

        starPack.MParnt = gameObject;

        if (PackageManager.instance.piPack == null)
        {
            RequestFactory.GetPackageOperation(PackageRequestState.FIND, 0, 0, 0, UpdateItemType.NONE);
        }
        else
        {
            // With the package already cached, charm counts can be computed at once; otherwise
            // they arrive through UpdateItem once the package loads.
            this.GetLuckyCharmNum();
        }
        RequestFactory.SendPlayerStarBagRequest(0, 0, 0, 0, 0, 0, 0, false, false, 0);

        PackageManager.instance.regist(this);
    }

    protected override void _OnDestroy()
    {
        PackageManager.instance.unregist(this);
        base._OnDestroy();
    }

    public PlayerStarBagResponse StarList
    {

        set
        {
            PlayerStarBagResponse starList = value;
            starPack.playerStarBag = starList.PlayerStarBag;
            // The selection tip appears only when the player owns at least one star.
            if (starList != null && starList.PlayerStarBag.Count > 0 && objStarSynthesisTip != null)
            {
                Utils.SetActive(objStarSynthesisTip, true);
            }
        }
    }

    public StarBagResponse StarBag
    {
        set
        {
            updatedStar = value;

            if (synthesisInfo.GeneralStar != null)
            {
                // Exactly one level higher is treated as a successful synthesis.
                if (updatedStar.StarDetail.Star_lvl == synthesisInfo.GeneralStar.StarDetail.Star_lvl + 1)
                {
                    UnityEngine.Object animationStarLvUp = PrefabComponentManager.instance.GetPrefabComponent(Param.GENERAL_STAR_SYNTHESIS_2);
                    if (animationStarLvUp != null)
                    {
                        Utils.getInst(gameObject, animationStarLvUp);
                    }

                    Invoke("UpdateBagResponse", 1);
                }
                else
                {
                    UpdateBagResponse();
                }
            }

            // The list is updated at once, even when the panel refresh is delayed.
            starPack.StarBag = updatedStar;
        }
    }
    void UpdateBagResponse()
    {
        // Applies the update only if the same star is still selected, since the selection may
        // change during the one-second delay.
        if (updatedStar != null && synthesisInfo.GeneralStar != null && synthesisInfo.GeneralStar.Star_id == updatedStar.Star_id)
        {
            synthesisInfo.GeneralStar = updatedStar;
        }
    }

    /// <summary>
    /// Loads the chosen star into the panel and removes the tip for good after the first selection.
    /// </summary>
    void OnSelectionStarItem(GeneralStarItem starItem)
    {
        currentStarItem = starItem.Response;
        synthesisInfo.GeneralStar = starItem.Response;
        if (objStarSynthesisTip != null)
        {
            Utils.SetActive(objStarSynthesisTip, false);
            UnityEngine.Object.Destroy(objStarSynthesisTip);
            objStarSynthesisTip = null;
        }
    }

    void OnSynthesisOperation(int keyEvent)
    {
        if (keyEvent == 1)
        {
            OnBack();
        }
    }

    public void UpdateItem(com.think.data.cache.IUpdateItem item, UpdateType type)
    {
        if (item.GetUpdateItemType() == UpdateItemType.Package && type == UpdateType.Update
             || item.GetUpdateItemType() == UpdateItemType.Goods)
        {
            // The recount is deferred by 0.1 seconds after the update.
            Invoke("GetLuckyCharmNum", 0.1f);
        }
    }
    /// <summary>
    /// Sums the counts of every bag entry of goods type 4 (lucky) and type 5 (protection). The
    /// first entry found of each type is kept as the item to display; for example, stacks of 3 and
    /// 2 give a total of 5.
    /// </summary>
    public void GetLuckyCharmNum()
    {
        if (PackageManager.instance.piPack != null)
        {
            BagResponse lucky = null;
            BagResponse probility = null;
            int luckyNum = 0;
            int probilityNum = 0;

            for (int i = 0, size = PackageManager.instance.piPack.Bags.Count; i < size; i++)
            {
                BagResponse res = PackageManager.instance.piPack.Bags[i].Response;

                if (res.ItemDetail.SingleGoodsType == 4)
                {
                    if (lucky == null)
                    {
                        lucky = res;
                        luckyNum = res.Nums;
                    }
                    else
                    {
                        luckyNum += res.Nums;
                    }
                }
                else if (res.ItemDetail.SingleGoodsType == 5)
                {
                    if (probility == null)
                    {
                        probility = res;
                        probilityNum = res.Nums;
                     

                    }
                    else
                    {
                        probilityNum += res.Nums;
                       
                    }

                }
            }

            synthesisInfo.SetSynthesisCharm(lucky, luckyNum, probility, probilityNum);
        }
    }


    /// <summary>
    /// Bulk item updates are ignored; only UpdateItem triggers a recount.
    /// </summary>
    public void UpdateItemList(List<IUpdateItem> items)
    {


    }
}
