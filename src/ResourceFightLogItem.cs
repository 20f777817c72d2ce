/*
 * One fight log row: SetFightLog shows the text and keeps the fight id, which OnFight sends in a
 * fight inquiry request.
 */
using UnityEngine;
using com.think.messages;

public class ResourceFightLogItem:MonoBehaviour
{
    public UILabel labelLog;
    private int fightId;

    public void SetFightLog(string sLog,int fightId)
    {
        labelLog.text = sLog;
        this.fightId = fightId;
        Utils.SetActive(gameObject, true);
    }

    private void OnFight() {
        RequestFactory.sendInquiresFightRequest(fightId, 0);
    }
}
