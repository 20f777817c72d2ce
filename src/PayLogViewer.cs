/*
 * Pay history screen. Starting the scene sends a record request, and assigning Response creates
 * one PayLogItem row for each record string.
 */
using UnityEngine;
using com.think.messages;

public class PayLogViewer : SceneViewer
{
    public GameObject prefabLogItem;

    public UIGrid grid;
    PayRecordListResponse response;

    public PayRecordListResponse Response
    {
        set {
            response = value;
            Init();
        }
    }

    /// <summary>
    /// Adds a row for each record and then repositions the grid. Rows from an earlier Response stay
    /// in place.
    /// </summary>
    void Init()
    {
        foreach (string log in response.PayRecordList)
        {
            GameObject obj = Utils.getInst(grid.gameObject, prefabLogItem);
            PayLogItem item = obj.GetComponent<PayLogItem>();
            item.Log = log;
        }       

        grid.Reposition();
    }

    protected override void _OnStart()
    {
        base._OnStart();

        RequestFactory.sendYeePayRequest(YeepayRequest.OperationType.PAYRESC);
    }


}
