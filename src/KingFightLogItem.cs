using UnityEngine;
using com.think.messages;

/// <summary>A fight of the cross-server champion, in the champion card.</summary>
public class KingFightLogItem : MonoBehaviour
{
    public static long kingLongId;

    public NewCrossServerKingsFightLogResponse Response { get; set; }
    public BattleCrossFightTableViewScript MParent { get; set; }
}
