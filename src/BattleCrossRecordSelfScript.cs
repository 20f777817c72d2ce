/*
 * Fills this record screen's grid with one row per fight log. ListLog rows use the knockout item
 * prefab and TopLog rows the bracket prefab, and each row gets this screen as its parent and its
 * log. Neither setter clears the grid, so setting both puts both kinds in one list.
 */
using System.Collections.Generic;
using UnityEngine;
using com.think.data.prefab;
using com.think.messages;

/// <summary>个人战绩 (60913): a row for each of the own cross-server fights.</summary>
public class BattleCrossRecordSelfScript : SceneViewer
{
    public UILabel winNum;
    public UILabel loseNum;
    public UIGrid grid;

    /// <summary>The knockout fights.</summary>
    public List<NewCrossServerKingsFightLogResponse> ListLog
    {
        set
        {
            foreach (NewCrossServerKingsFightLogResponse log in value)
            {
                BattleCrossRecordSelfItemScript item = Utils.getInst(grid.gameObject, PrefabComponentManager.instance.GetPrefabComponent(Param.BATTLE_CROSS_RECORD_SELF_ITEM)).GetComponent<BattleCrossRecordSelfItemScript>();
                item.MParnt = this;
                item.Responce = log;
            }
            // The grid is repositioned once, after all rows of the batch are added.
            grid.Reposition();
        }
    }

    /// <summary>The bracket fights.</summary>
    public List<NewCrossServerKingsFightLogResponse> TopLog
    {
        set
        {
            foreach (NewCrossServerKingsFightLogResponse log in value)
            {
                BattleCrossRecordSelfItemTop item = Utils.getInst(grid.gameObject, PrefabComponentManager.instance.GetPrefabComponent(Param.BATTLE_CROSS_RECORD_SELF_TOP)).GetComponent<BattleCrossRecordSelfItemTop>();
                item.MParnt = this;
                item.Responce = log;
            }
            grid.Reposition();
        }
    }
}
