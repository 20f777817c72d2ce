/*
 * One fight log row: match name, the two players, a status text, and a button that asks for the
 * fight by id.
 */
using UnityEngine;
using com.think.messages;
//赛事和比分属性的显示
public class KingItemFightLogScript : MonoBehaviour {

    public UILabel LabelChangCi;
    public UILabel LabelDuiShou;
    public UILabel LabelJieGuo;

    public UIButtonEventScript buttonCheckFight;

    private int fight_id;

    public KingsFightLogResponse Response
    {
        set
        {
            KingsFightLogResponse res = value;
            LabelChangCi.text = res.Fight_name;
            LabelDuiShou.text = res.User_name + " VS " + res.Target_name;
            // States other than 0 and 1 leave the previous result text.
            switch (res.State)
            {
                case 0:
                    LabelJieGuo.text = "准备中";
                    break;
                case 1:
                    LabelJieGuo.text = "查看战斗";
                    break;
            }
            fight_id = res.Fight_id;
        }
    }

    void OnFight()
    {
        // A fight id of 0 sends no request.
        if (fight_id != 0)
        {
            RequestFactory.sendInquiresFightRequest(fight_id, 0);
        }
    }
}
