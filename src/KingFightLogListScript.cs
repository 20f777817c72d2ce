/*
 * Adds one row per king's-war fight log to the grid, using the KING_FIGHT_LOG_ITEM prefab, then
 * lays the grid out.
 */
using System.Collections.Generic;
using UnityEngine;
using com.think.data.prefab;
using com.think.messages;

/// <summary>争霸赛事: a row for each fight of the king's war.</summary>
public class KingFightLogListScript : SceneViewer
{
    public UIGrid grid;

    public List<KingsFightLogResponse> FightLogList
    {
        set
        {
            // Rows are only added here; rows from an earlier set stay in the grid.
            foreach (KingsFightLogResponse log in value)
            {
                Utils.getInst(grid.gameObject, PrefabComponentManager.instance.GetPrefabComponent(Param.KING_FIGHT_LOG_ITEM)).GetComponent<KingItemFightLogScript>().Response = log;
            }
            // Layout runs once, after all rows exist.
            grid.Reposition();
        }
    }
}
