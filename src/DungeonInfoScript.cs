using UnityEngine;
using com.think.messages;

/// <summary>
/// A tile of the dungeon map, named after its map id: a tap asks the map screen (Receiver) to press
/// it, or to tell that it is locked.
/// </summary>
public class DungeonInfoScript : MonoBehaviour
{
    private DungeonModelResponse dm;

    public DungeonModelResponse DM
    {
        get { return dm; }
        set
        {
            dm = value;
            name = "Dungeon" + dm.DungeonMapID;
        }
    }

    public GameObject Receiver { get; set; }

    void OnClick()
    {
        Receiver.SendMessage(dm.IsLock ? "NoCanFightTips" : "OnPressDungeon", dm);
    }
}
