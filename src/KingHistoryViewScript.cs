/*
 * Shows a king fight's history as text. Setting the fight type sends request 9, and the reply
 * reaches Response, which lists each entry as "times:name" on its own line.
 */
using UnityEngine;
using System.Text;
using com.think.messages;

//查看战火回顾的
public class KingHistoryViewScript : KingWarTop {

    public UILabel labelHistory;

    public override byte Kings_fight_type
    {
        get
        {
            return base.Kings_fight_type;
        }
        set
        {
            base.Kings_fight_type = value;
            RequestFactory.SendKingsFightRequest(9, 0, 0, 0, Kings_fight_type);
        }
    }

    public KingsFightResponse Response
    {
        set
        {
            KingsFightResponse response = value;
            if (response.KingsList != null)
            {
                int length = response.KingsList.Count;
                if (length > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    // Entries are written from last to first, so the last list entry is on the top
                    // line.
                    for (int i = length - 1; i >= 0; i--)
                    {
                        sb.Append(response.KingsList[i].Fight_times).Append(":").Append(response.KingsList[i].User_name);
                        if (i != 0)
                        {
                            sb.Append("\n");
                        }
                    }
                    labelHistory.text = sb.ToString();
                    // With more than 12 lines the label gets a collider and, once only, a drag
                    // component, so it can be dragged.
                    if (length > 12)
                    {
                        NGUITools.AddWidgetCollider(labelHistory.gameObject);
                        if (labelHistory.GetComponent<UIDragPanelContents>() == null)
                        {
                            labelHistory.gameObject.AddComponent<UIDragPanelContents>();
                        }
                    }
                }
            }

        }
    }
}
