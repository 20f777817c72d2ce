/*
 * Shows a hero dungeon's enemy generals, with a static Instance set while the view is alive. On
 * start it backs out of certain other open views and hides one sibling on its layer, reactivated
 * by OnBack; setSceneId sends the first list request once, taking ids from a cached task
 * navigation when present. A list response is stored and added one general per timer tick by
 * AddEnemy, with LockEnemy set until all are in. Single-general updates arriving meanwhile, or
 * while the view is inactive, are held and applied afterwards. Fight, reset, paging and auto-fight
 * use the ids saved by AddEnemyList.
 */
using UnityEngine;
using com.think.messages;
using com.think.config;
using com.think.utils;
using com.think.manager.resource;

public class HerolLevelView : DungeonGeneralListViewScript
{
    /// <summary>
    /// Set when a response arrives while the object is inactive; _OnEable then applies the pending
    /// list or update.
    /// </summary>
    private bool isOnEnable = false;
    private bool isAtrategy = false;
    public UILabel labelUpdateHeroGoldData;
    public GameObject objPrevios;
    public GameObject objNext;
    private int dungeonId;
    private int currentDungeonMapId;
    private int lastDungeonMapId;
    private int nextDungeonMapId;
    private string dropContent;
    /// <summary>
    /// Makes setSceneId send the initial list request only once per instance.
    /// </summary>
    private bool isSendDUngeonLis;
    public UILabel labelDiaoLuo;
    public GameObject tempObj;
    /// <summary>
    /// Single-general update held back; only the latest one is kept.
    /// </summary>
    private BossDungeonGeneralResponse tempBossResponse;
    private BossDungeonGeneralListResponse tempBossResponseList;
    /// <summary>
    /// Scroll panel position and clip range from the first list, restored on later lists so a new
    /// map starts from the same scroll place.
    /// </summary>
    private Vector3 vPanel;
    private Vector4 vPanelClip;
    private bool isInitEnemyList;
    /// <summary>
    /// True from a list response until AddEnemy has added every general; blocks fights and direct
    /// updates meanwhile.
    /// </summary>
    private bool LockEnemy;
    public static HerolLevelView Instance = null;
    /// <summary>
    /// True from _OnAwake until _OnDestroy clears Instance.
    /// </summary>
    public static bool Exit { get { return Instance != null; } }

    protected override void _OnAwake()
    {
        base._OnAwake();
        Instance = this;
    }

    protected override void _OnStart()
    {
        base._OnStart();
        // Calls OnBack on each of these views that currently exists.
        if (DungeonMapViewScript.Exit)
        {
            DungeonMapViewScript.Instance.OnBack();
        }
        if (TollgateViewScript.Exit)
        {
            TollgateViewScript.Instance.OnBack();
        }
        if (OfficerArenaViewer.Exit)
        {
            OfficerArenaViewer.Instance.OnBack();
        }
        if (CountryViewer.Exit)
        {
            CountryViewer.Instance.OnBack();
        }
        // Hides the first other sibling on this object's layer and attaches HideAndDestroy to it;
        // OnBack sets it active again.
        for (int index = 0; index < this.gameObject.transform.parent.childCount; ++index)
        {
            if (this.gameObject.transform.parent.transform.GetChild(index).gameObject.layer == this.gameObject.layer && this.gameObject.transform.parent.transform.GetChild(index).gameObject != this.gameObject)
            {
                tempObj = this.gameObject.transform.parent.transform.GetChild(index).gameObject;
                tempObj.SetActive(false);
                tempObj.AddComponent("HideAndDestroy");
                break;
            }
        }
    }

    public override void OnBack()
    {
        if (tempObj != null)
        {
            tempObj.SetActive(true);
        }
        base.OnBack();
        SceneViewer heroView = SceneManager.Instance.getSceneViewer((int)SceneId.HEROE_MAIN_SCENE);
        if (heroView != null)
        {
            Utils.SetActive(heroView.gameObject, true);
        }
        SceneViewer countryView = SceneManager.Instance.getSceneViewer((int)SceneId.COUNTRY_MAIN_SCENE);
        if (countryView != null)
        {
            Utils.SetActive(countryView.gameObject, true);
            countryView.setFocus();
        }
    }

    protected override void _OnDestroy()
    {
        base._OnDestroy();
        Instance = null;
    }

    protected override void setSceneId()
    {
        base.setSceneId();
        if (!isSendDUngeonLis)
        {
            GameCache.CurrentDungeonId = 0;
            GameCache.dungeonMapID = 0;
            GameCache.dungeonTargerId = 0;
            // A task cache of [scene id, dungeon id, map id] for this scene replaces the zeros and
            // is then consumed; element 2 fills both the map id and the target id.
            if (GameCache.cachedSceneInfoFromTask != null && GameCache.cachedSceneInfoFromTask[0] == this.SceneId)
            {
                GameCache.CurrentDungeonId = GameCache.cachedSceneInfoFromTask[1];
                GameCache.dungeonMapID = GameCache.cachedSceneInfoFromTask[2];
                GameCache.dungeonTargerId = GameCache.cachedSceneInfoFromTask[2];
                GameCache.cachedSceneInfoFromTask = null;
            }
            RequestFactory.GetBossDungeonRequest(1, 10000, GameCache.CurrentDungeonId, GameCache.dungeonMapID, false);
            isSendDUngeonLis = true;
        }
        isAtrategy = true;
    }

    /// <summary>
    /// Ignored while the list is still being added or the base IsCanFight check fails; a general
    /// that can no longer be fought shows a tip instead, and fighting the task target clears that
    /// target.
    /// </summary>
    private void OnFight(DungeonGeneralModelResponse dm)
    {
        if (dm != null && IsCanFight() && !LockEnemy)
        {
            if (dm.IsCanFight)
            {
                RequestFactory.GetBossDungeonRequest(2, dungeonId, currentDungeonMapId, dm.General_id, false);
                if (dm.General_id == GameCache.dungeonTargerId)
                {
                    GameCache.dungeonTargerId = 0;
                    CloseTaskTarger();
                }
            }
            else {
                this.SceneManager.AddTips("副本已被击破，请重置后再试");
            }
        }
    }

    /// <summary>
    /// 打开掉落信息。
    /// </summary>
    private void OnInfomation()
    {
        if (dropContent != null)
        {
            DungeonInfoView infoView = SceneManager.Instance.loadScene<DungeonInfoView>((int)SceneId.Dungeon_Info_View);
            infoView.Content = dropContent;
        }
    }

    public BossDungeonGeneralResponse BossDungeonResponse
    {
        set
        {
            // If the view is inactive, the update is kept and applied from _OnEable; while the list
            // is still being added (LockEnemy), it is kept and AddEnemy applies it last.
            if (Utils.IsActive(gameObject) && !LockEnemy)
            {
                UpdateDungeon(value);
            }
            else {
                tempBossResponse = value;
                isOnEnable = !Utils.IsActive(gameObject);
            }
        }
    }

    /// <summary>
    /// Updates the item with the same GeneralId, or adds a new item, loading the prefab if needed.
    /// GeneralMove runs for a new item, or for a found one only when it had no model before.
    /// Example: an update for a general not in enemyList adds an item, then moves.
    /// </summary>
    private void UpdateDungeon(BossDungeonGeneralResponse response)
    {
        bool isFind = false;
        foreach (DungeonNormalItemScript dns in enemyList)
        {
            if (dns.GeneralId == response.General_id)
            {
                bool wasEmpty = dns.ModeResponse == null;
                dns.ModeResponse = response.DungeonGeneralModelResponse;
                dns.HasFight = response.DungeonGeneralModelResponse.IsCanFight;
                isFind = true;
                if (wasEmpty)
                {
                    GeneralMove();
                }
                break;
            }
        }
        if (!isFind)
        {
            if (mPrefabsDungeon == null)
            {
                mPrefabsDungeon = Resources.Load("pve/prefab/DungeonNormalItemHero");
            }
            AddGeneralDungeon(response.General_id, response.DungeonGeneralModelResponse, true);
            GeneralMove();
        }
        // An update for the task target clears the target, whether the item was found or added.
        if (response.DungeonGeneralModelResponse != null && GameCache.dungeonTargerId == response.DungeonGeneralModelResponse.General_id)
        {
            GameCache.dungeonTargerId = 0;
            CloseTaskTarger();
        }
    }

    /// <summary>
    /// Stores the list and drop text and sets LockEnemy; building starts now if active, otherwise
    /// on the next _OnEable.
    /// </summary>
    public BossDungeonGeneralListResponse BossDungeonListResponse
    {
        set
        {
            tempBossResponseList = value;
            dropContent = tempBossResponseList.DropContent;
            LockEnemy = true;
            this.labelDiaoLuo.text = tempBossResponseList.DropContent;
            if (Utils.IsActive(gameObject))
            {
                AddEnemyList();
            }
            else {
                isOnEnable = true;
            }
        }
    }

    private void AddEnemyList()
    {
        ClearEnemyList();
        // These ids are what fights, reset, paging and auto-fight send later.
        dungeonId = tempBossResponseList.DungeonId;
        currentDungeonMapId = tempBossResponseList.CurrentDungeonMapId;
        lastDungeonMapId = tempBossResponseList.LastDungeonMapId;
        nextDungeonMapId = tempBossResponseList.NextDungeonMapId;
        dungeonTitleName.text = tempBossResponseList.CurrentDungeonMapName;
        this.labelUpdateHeroGoldData.text = "重置(" + tempBossResponseList.RefeshGold + ")元宝";
        // The previous/next buttons show only when the neighbouring map id is nonzero.
        Utils.SetActive(objPrevios, lastDungeonMapId != 0);
        Utils.SetActive(objNext, nextDungeonMapId != 0);
        if (!isInitEnemyList)
        {
            isInitEnemyList = true;
            vPanel = panelEnemyLisy.transform.localPosition;
            vPanelClip = panelEnemyLisy.clipRange;
        }
        else
        {
            panelEnemyLisy.transform.localPosition = vPanel;
            panelEnemyLisy.clipRange = vPanelClip;
        }
        IsFinshEnemyAnimation = false;
        if (mPrefabsDungeon == null)
        {
            mPrefabsDungeon = Resources.Load("pve/prefab/DungeonNormalItemHero");
        }
        // Short delay before the first item; AddEnemy then reschedules itself.
        Invoke("AddEnemy", 0.1f);
    }

    /// <summary>
    /// Each call takes one step: add and drop the list's head general, else apply a held single
    /// update, else unlock and run GeneralMove after 0.5 s. Example: three generals plus one held
    /// update give four steps 0.05 s apart, then the unlock.
    /// </summary>
    private void AddEnemy()
    {
        if (tempBossResponseList != null && tempBossResponseList.BossDungeonGeneralResponseList.Count > 0)
        {
            BossDungeonGeneralResponse bossGeneral = tempBossResponseList.BossDungeonGeneralResponseList[0];
            AddGeneralDungeon(bossGeneral.General_id, bossGeneral.DungeonGeneralModelResponse, true);
            tempBossResponseList.BossDungeonGeneralResponseList.RemoveAt(0);
        }
        else if (tempBossResponse != null)
        {
            UpdateDungeon(tempBossResponse);
            tempBossResponse = null;
        }
        else
        {
            LockEnemy = false;
            tempBossResponseList = null;
            Invoke("GeneralMove", 0.5f);
            return;
        }

        Invoke("AddEnemy", 0.05f);
    }

    /// <summary>
    /// Requests only after the enemy animation has finished, as paging does.
    /// </summary>
    private void OnResetDungeonList()
    {
        if (IsFinshEnemyAnimation)
        {
            RequestFactory.GetBossDungeonRequest(3, dungeonId, currentDungeonMapId, 0, false);
        }
    }

    private void OnGetDungeonList(int index)
    {
        if (IsFinshEnemyAnimation)
        {
            // Index 1 pages to the previous map, any other value to the next.
            int mapId = index == 1 ? lastDungeonMapId : nextDungeonMapId;
            RequestFactory.GetBossDungeonRequest(1, 10000, mapId, 0, false);
        }
    }

    protected override void _OnEable()
    {
        base._OnEable();
        // A pending list takes precedence; any held update is then applied by AddEnemy at its end.
        if (isOnEnable)
        {
            isOnEnable = false;
            if (tempBossResponseList != null)
            {
                AddEnemyList();
            }
            else if (tempBossResponse != null)
            {
                UpdateDungeon(tempBossResponse);
                tempBossResponse = null;
            }
        }
    }

    /// <summary>
    /// Opens the auto-fight view and hands it this map's ids, title and the current enemyList.
    /// </summary>
    private void UpAutoFight()
    {
        DungeonAutoFight_HeroViewScript herolView = SceneManager.Instance.loadScene<DungeonAutoFight_HeroViewScript>((int)SceneId.Hero_Auto_Fight);
        if (herolView != null)
        {
            herolView.DungeonId = this.dungeonId;
            herolView.CurrentDungeonMapId = this.currentDungeonMapId;
            herolView.TitleName = dungeonTitleName.text;
            herolView.EnemyList = enemyList;
        }
    }
}
