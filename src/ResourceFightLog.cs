/*
 * Fight log panel of the mining screen. Opening it through IsOpen shows it and sends a mining
 * request of type 3. Setting Response turns each log entry into a line of text and fills the
 * pooled ResourceFightLogItem rows, cloning the first row when more are needed. OnClose hides the
 * panel and every row.
 */
using System;
using System.Collections.Generic;
using com.think.messages;
using UnityEngine;


public class ResourceFightLog : MonoBehaviour
{
    public UIGrid gridFightLog;

    public List<ResourceFightLogItem> fightLogs;

    private bool isOpen = false;

    private string fightAttackLostLog = "您 占领&矿点   [ff0000]失败[-][-]。";
    private string fightAttackWinLog = "您 占领&矿点   [00ff00]成功，您 获得了矿点[-]。";
    private string fightDefLostLog = "&占领  您  的矿点  对方占领[ff0000]失败[-]。";
    private string fightDefWinLog = "&占领  您  的矿点  对方占领[00ff00]成功[-]，\r\n您 失去了矿点。";
    private string fKey = "&";

    #region 属性
    public bool IsOpen
    {
        get { return isOpen; }
        set
        {
            // Acts only on a change, so setting the same value again sends no request.
            if (isOpen != value)
            {
                isOpen = value;
                Utils.SetActive(gameObject, isOpen);
				if (isOpen)
				{
					RequestFactory.SendMiningRequest(3, 0, 0);
				}
            }
        }
    }

    private void OnClose() {
        // Sets the field directly, bypassing IsOpen, so closing sends no request.
        isOpen = false;
        Utils.SetActive(gameObject, false);
        for (int i = 0, maxI = fightLogs.Count; i < maxI; i++) {
            Utils.SetActive(fightLogs[i].gameObject, false);
        }
    }

    private void GetFightLog(MiningFightLogResponse response,int index) {
        string sLog = null;
        // At_type 0 is the player's own attack: IsSuccess 0 picks the failure text, any other
        // value the success text. For defence, IsSuccess 1 picks the text where the opponent
        // fails, any other value the one where the player loses the spot.
        if (response.At_type == 0)
        {
            if (response.IsSuccess == 0)
            {
                // The & in the template is replaced by the target name.
                sLog = Utils.replace(fightAttackLostLog, fKey,response.Target_name);
            }
            else {
                sLog = Utils.replace(fightAttackWinLog,fKey, response.Target_name);
            }
        }
        else { 
            //对手攻击你
            if (response.IsSuccess == 1)
            {
                sLog = Utils.replace(fightDefLostLog, fKey, response.Target_name);
            }
            else
            {
                sLog = Utils.replace(fightDefWinLog, fKey, response.Target_name);
            }
        }

        // Existing rows are reused by index; beyond them the first row is cloned into the grid, so
        // the list needs at least one row.
        if (index < fightLogs.Count)
        {
            fightLogs[index].SetFightLog(sLog, response.Fight_id);
        }
        else {
            ResourceFightLogItem logItem = Utils.getInst(gridFightLog.gameObject, fightLogs[0].gameObject).GetComponent<ResourceFightLogItem>();
            logItem.SetFightLog(sLog, response.Fight_id);
            fightLogs.Add(logItem);
        }
    }

    public MiningLogsResponse Response {
        set {
            MiningLogsResponse mlResponse = value;

            int i = 0,maxI = mlResponse.Logs.Count;
            for (; i < maxI; i++ ) {
                GetFightLog(mlResponse.Logs[i], i);
            }
            // Asks the grid to lay out the filled rows.
            gridFightLog.repositionNow = true;
        }
    }
    #endregion    
}
