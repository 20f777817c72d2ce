using com.think.data.cache.general;
using com.think.messages;
using UnityEngine;

/// <summary>
/// One site of the training ground: hands its PlayerTrainResponse to its rapid-training slot and
/// shows the general on it; in upgrade mode it shows its upgrade part.
/// </summary>
public class TrainItemView : MonoBehaviour
{
    public TrainSpurtCdScript trainSpurtCd;
    public TrainGeneralInfoViewScript trainGeneralInfo;
    public GameObject objUpgrade;

    private PlayerTrainResponse response;

    public TrainView ParentViewer { get; set; }

    public byte Site { get; set; }

    public PlayerTrainResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            Init();
        }
    }

    public void Init()
    {
        Utils.SetActive(objUpgrade, false);
        trainSpurtCd.Response = response;
        trainGeneralInfo.Response = response == null ? null : GeneralManager.instance.GetGeneralById(response.General_id);
    }

    public void ShowUpgrade()
    {
        Utils.SetActive(objUpgrade, true);
    }
}
