using System.Collections.Generic;
using UnityEngine;
using com.think.messages;

/// <summary>
/// The base of the dungeon screens that list enemy generals: one DungeonNormalItemScript row each
/// in panelEnemyLisy, whose taps come back as OnFight.
/// </summary>
public class DungeonGeneralListViewScript : SceneViewer
{
    public UILabel dungeonTitleName;
    public UIPanel panelEnemyLisy;
    public GameObject objTaskTarger;
    protected List<DungeonNormalItemScript> enemyList = new List<DungeonNormalItemScript>();
    protected Object mPrefabsDungeon;
    /// <summary>False from a new list until the rows have moved in.</summary>
    protected bool IsFinshEnemyAnimation = true;

    protected override void _OnStart()
    {
        base._OnStart();
        setSceneId();
    }

    /// <summary>Called on start, once the screen has its SceneId.</summary>
    protected virtual void setSceneId()
    {
    }

    protected bool IsCanFight()
    {
        return IsFinshEnemyAnimation;
    }

    protected void AddGeneralDungeon(int generalId, DungeonGeneralModelResponse response, bool isEnemy)
    {
        DungeonNormalItemScript item = Utils.getInst(panelEnemyLisy.gameObject, mPrefabsDungeon).GetComponent<DungeonNormalItemScript>();
        item.GeneralId = generalId;
        item.ModeResponse = response;
        item.HasFight = response.IsCanFight;
        item.Receiver = gameObject;
        enemyList.Add(item);
    }

    /// <summary>The rows have moved in.</summary>
    protected void GeneralMove()
    {
        IsFinshEnemyAnimation = true;
    }

    protected void ClearEnemyList()
    {
        foreach (DungeonNormalItemScript item in enemyList)
        {
            Utils.SetActive(item.gameObject, false);
            Destroy(item.gameObject);
        }
        enemyList.Clear();
    }

    /// <summary>Hides the task's target marker.</summary>
    protected void CloseTaskTarger()
    {
        Utils.SetActive(objTaskTarger, false);
    }
}
