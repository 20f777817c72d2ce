/*
 * Shows a dungeon map: on start it either requests the map or builds tiles from the map response
 * cached in GameCache. initViewInfo swaps the background material and recreates one tile per
 * dungeon model, keeping their scripts in dungeonList, while the DungeonResponse setter updates or
 * adds a single tile. Handlers such as OnPressDungeon and the navigation buttons send dungeon
 * requests or load other scenes. A hint response either consumes a matching reward tile or
 * schedules repeated tips. On destroy the cached map response is cleared, so the next start
 * requests it again.
 */
using UnityEngine;
using com.think.messages;
using com.think.config;
using com.think.io;
using com.think.manager.dialog;
using com.think.utils;
using com.think.manager.resource;
using System.Collections.Generic;

public class DungeonViewScript : SceneViewer
{
    public GameObject[] button;
    public UILabel DungeonName;
    public UITexture textureBackground;
    public GameObject dungeon;
    public GameObject dungeonReward;
    public GameObject fatherObj;
    /// <summary>
    /// Null until the first initViewInfo, which uses that to know whether a previous background
    /// material exists to destroy.
    /// </summary>
    private List<DungeonInfoScript> dungeonList;
    public GameObject prfabsDungeonReward;
    public GameObject objItemTipMParnt;
    /// <summary>
    /// Found lazily among child components by AddHelpMM or _OnReset and cached afterwards.
    /// </summary>
    private HelpMMScript hMM;

    public override void OnBack()
    {
        base.OnBack();
        this.SceneManager.BackScene();
    }

    protected override void _OnStart()
    {
        base._OnStart();
        // Without a cached map only a request is sent here; tiles are built only when initViewInfo
        // runs with a cached response.
        if (GameCache.dungeonMapResponse == null)
        {
            RequestFactory.SendDungeonRequest((byte)GetDungeonType.GET, 0, 0, 0, false, 0, true);
        }
        else
        {
            initViewInfo();
        }
        SceneManager.Instance.PlaySound((int)MusicId.MusicZhucheng, true);
    }

    protected override void _OnEable()
    {
        SceneManager.Instance.PlaySound((int)MusicId.MusicZhucheng, true);
        base._OnEable();
    }

    public void initViewInfo()
    {
        if (GameCache.dungeonMapResponse != null)
        {
            GameCache.CurrentDungeonId = GameCache.dungeonMapResponse.CurrentDungeonId;
            // A new material is created on every refresh and assigned to the background texture;
            // the one the last refresh made (the list exists only after one) is destroyed.
            Material material = new Material(Shader.Find("Unlit/Texture"));
            material.mainTexture = Utils.LoadTextureAsResource("pve/background/" + GameCache.dungeonMapResponse.DungeonImageID);
            if (dungeonList != null) Destroy(this.textureBackground.material);
            this.textureBackground.material = material;
            this.DungeonName.text = GameCache.dungeonMapResponse.CurrentDungeoNname;
            // The first call creates the list; later calls destroy the previous tiles, so each
            // refresh shows only the current map's dungeons.
            if (dungeonList == null)
            {
                dungeonList = new List<DungeonInfoScript>();
            }
            else {
                ClearDungeonList();
            }
            foreach (com.think.messages.DungeonModelResponse dm in GameCache.dungeonMapResponse.DungeonModelResponseList)
            {
                setDungeom(dm);
            }
        }
    }

    /// <summary>
    /// Requires dungeonList to exist, so initViewInfo must have run first; the tile with the same
    /// DungeonMapID gets the new model, or a new tile is built if none matches.
    /// </summary>
    public com.think.messages.DungeonModelResponse DungeonResponse
    {
        set
        {
            bool isFind = false;
            foreach (DungeonInfoScript dis in dungeonList)
            {
                if (dis.DM.DungeonMapID == value.DungeonMapID)
                {
                    dis.DM = value;
                    isFind = true;
                    break;
                }
            }
            if (!isFind)
            {
                setDungeom(value);
            }
        }
    }

    private void setDungeom(com.think.messages.DungeonModelResponse dm)
    {
        // Reward-type models use the dungeonReward prefab and all others the dungeon prefab; the
        // instance is placed at the model's map coordinates.
        GameObject tile = Utils.getInst(fatherObj, dm.DungeonType == (int)GetDungeonType.REWARD ? dungeonReward : dungeon);
        tile.transform.localPosition = new Vector3(dm.Where_x, dm.Where_y, 0f);
        DungeonInfoScript dis_ = tile.GetComponentInChildren<DungeonInfoScript>();
        dis_.DM = dm;
        dis_.Receiver = this.gameObject;
        dungeonList.Add(dis_);
    }

    /// <summary>
    /// Requests the map at LastDungeonId and removes the current tiles at once, without waiting for
    /// the reply.
    /// </summary>
    void OnPressPrefor()
    {
        SendDungeon((byte)GetDungeonType.GET, GameCache.dungeonMapResponse.LastDungeonId, 0, 0, false, false);
        ClearDungeonList();
    }

    /// <summary>
    /// Same as OnPressPrefor but for NextDungeonId.
    /// </summary>
    void OnPressNext()
    {
        SendDungeon((byte)GetDungeonType.GET, GameCache.dungeonMapResponse.NextDungeonId, 0, 0, false, false);
        ClearDungeonList();
    }

    /// <summary>
    /// Each tile is deactivated before Destroy because Destroy only takes effect at the end of the
    /// frame; the list is then emptied.
    /// </summary>
    private void ClearDungeonList()
    {
        if (dungeonList != null && dungeonList.Count > 0)
        {
            foreach (DungeonInfoScript dis in dungeonList)
            {
                Utils.SetActive(dis.gameObject, false);
                GameObject.Destroy(dis.gameObject);
            }
            dungeonList.Clear();
        }
    }

    /// <summary>
    /// Removes the tile from the scene and from dungeonList, so later lookups by DungeonMapID no
    /// longer find it.
    /// </summary>
    void OnDelDungeon(DungeonInfoScript dis)
    {
        Utils.SetActive(dis.gameObject, false);
        GameObject.Destroy(dis.gameObject);
        dungeonList.Remove(dis);
    }

    /// <summary>
    /// Soldier and daily dungeons send DRAW, level dungeons a fight-create request, reward dungeons
    /// BOUNTY; any other type does nothing.
    /// </summary>
    void OnPressDungeon(com.think.messages.DungeonModelResponse dm)
    {
        if (dm.DungeonType == (int)GetDungeonType.SOLDIER || dm.DungeonType == (int)FightDungeonType.DAILY)
        {
            GameCache.dungeonMapID = dm.DungeonMapID;
            GameCache.CurrentDungeonId = dm.DungeonId;
            // The last argument is checkLoading: true for soldier dungeons, false for daily ones.
            SendDungeon((byte)GetDungeonType.DRAW, dm.DungeonId, 0, dm.DungeonMapID, false, (dm.DungeonType != (int)FightDungeonType.DAILY));
        }
        else if (dm.DungeonType == (int)GetDungeonType.LEVEL)
        {
            RequestWrapper wrapper;
            RequestFactory.GetGVE_FightCreateRequest(out wrapper, 0, 0, dm.DungeonMapID, 0, 0, false, false);
            QueueCache.instance.sendRequest(wrapper, true);
        }
        else if (dm.DungeonType == (int)GetDungeonType.REWARD)
        {
            GameCache.dungeonMapID = dm.DungeonMapID;
            GameCache.CurrentDungeonId = dm.DungeonId;
            SendDungeon((byte)GetDungeonType.BOUNTY, dm.DungeonId, 0, dm.DungeonMapID, false, true);
        }
    }

    /// <summary>
    /// Passes the type, ids and checkLoading on to SendDungeonRequest, with the other request
    /// arguments fixed.
    /// </summary>
    private void SendDungeon(byte dungeonType, int dungeonId, int generalId, int dungeonMapID, bool ischecked, bool checkLoading)
    {
        RequestFactory.SendDungeonRequest(dungeonType, dungeonId, generalId, dungeonMapID, false, 0, checkLoading);
    }

    void OnTianXia()
    {
        this.SceneManager.loadScene((int)SceneId.KingdomsMapScene);
    }

    void OnZhuCheng()
    {
        this.SceneManager.loadScene((int)SceneId.CityMap);
    }

    void OnBiWu()
    {
        SceneManager.Instance.loadScene((int)SceneId.OfficerArenaMainView);
    }

    void OnBuyToken()
    {
        RequestFactory.SendBuyRequest(0, 0);
    }

    private void NoCanFightTips()
    {
        this.SceneManager.AddTips("当前据点未解锁");
    }

    /// <summary>
    /// A tile with a Resource whose DungeonMapID equals Award_id is removed, its Resource is shown
    /// in a dialog, and its model is dropped from the cached map so a rebuild won't recreate it.
    /// Otherwise the hint list is stored and AddViewHitTips runs every 0.6 s after a 0.2 s delay.
    /// </summary>
    protected override void SetViewTips(com.think.messages.UIHintListResponse response)
    {
        bool isFind = false;
        foreach (DungeonInfoScript dis in dungeonList)
        {
            if (dis.DM.Resource != null && dis.DM.DungeonMapID == response.Award_id)
            {
                // The break below ends the loop before the enumerator would meet the changed list.
                dungeonList.Remove(dis);
                isFind = true;
                DialogManager.instance.SSS(DialogType.SSS, dis.DM.Resource);
                Utils.SetActive(dis.gameObject, false);
                GameObject.Destroy(dis.gameObject);
                if (GameCache.dungeonMapResponse != null)
                {
                    foreach (com.think.messages.DungeonModelResponse tempDm in GameCache.dungeonMapResponse.DungeonModelResponseList)
                    {
                        // A model matches only when both the map id and the dungeon id agree.
                        if (tempDm.DungeonMapID == dis.DM.DungeonMapID && tempDm.DungeonId == dis.DM.DungeonId)
                        {
                            // Again the break right after Remove ends the foreach before the list
                            // change is seen.
                            GameCache.dungeonMapResponse.DungeonModelResponseList.Remove(tempDm);
                            break;
                        }
                    }
                }
                break;
            }
        }
        if (!isFind)
        {
            this.__listHit = response.UiHintList;
            InvokeRepeating("AddViewHitTips", 0.2f, 0.6f);
        }
    }

    protected override void AddViewHitTips()
    {
        this.AddViewTips(this.objItemTipMParnt);
    }

    /// <summary>
    /// Does nothing when the view has no HelpMMScript child.
    /// </summary>
    public void AddHelpMM(string str)
    {
        if (hMM == null)
        {
            hMM = this.gameObject.GetComponentInChildren<HelpMMScript>();
        }
        if (hMM != null)
        {
            hMM.AddHelpTips(str);
        }
    }

    public override void _OnReset()
    {
       base._OnReset();
       if (hMM == null)
       {
           hMM = this.gameObject.GetComponentInChildren<HelpMMScript>();
       }
       if (hMM != null)
       {
           hMM.OnReset_();
       }
    }

    /// <summary>
    /// Clearing the cache makes the next _OnStart send a fresh request instead of reusing this map.
    /// </summary>
    protected override void _OnDestroy()
    {
        if (GameCache.dungeonMapResponse != null)
        {
            GameCache.dungeonMapResponse = null;
        }
        base._OnDestroy();
    }
}
