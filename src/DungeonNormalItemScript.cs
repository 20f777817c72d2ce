using UnityEngine;
using com.think.messages;

/// <summary>An enemy general's row: a tap sends OnFight with its general to Receiver.</summary>
public class DungeonNormalItemScript : MonoBehaviour
{
    public int GeneralId { get; set; }
    public DungeonGeneralModelResponse ModeResponse { get; set; }
    public bool HasFight { get; set; }
    public GameObject Receiver { get; set; }

    void OnClick()
    {
        Receiver.SendMessage("OnFight", ModeResponse);
    }
}
