/*
 * Bundles the player's identity, progress, currencies and the nested attribute and resource blocks
 * into one Thrift message. Most members are plain auto-properties with no presence tracking. Only
 * AttributeList uses a backing field, whose setter records presence in __isset.attributeList, so
 * an assigned list can be told apart from one never set.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The player's data on entering the game (EnterGameResponse.Player).
  /// </summary>
  [Serializable]
  public class PlayerResponse : TBase
  {

    public PlayerResponse() {
    }

    /// <summary>
    /// Tracks attributeList alone; the other properties have no flag, so an unset value looks the
    /// same as zero, null or false.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool attributeList;
    }

    public int User_id { get; set; }
    public PlayerAttributeResponse PlayerAttribute { get; set; }
    public int Token { get; set; }
    public string Signal { get; set; }
    public string UserName { get; set; }
    public byte NameColor { get; set; }
    public PlayerResourcesResponse PlayerResources { get; set; }
    public int Gold { get; set; }
    public long Money { get; set; }
    public int VipLvl { get; set; }
    public string ServerName { get; set; }
    public byte Sex { get; set; }
    public int Account_id { get; set; }
    public int Where_id { get; set; }
    public int Knowledge_value { get; set; }
    public int FreeAddPotential { get; set; }
    public int PlayerLevel { get; set; }
    public string Clan { get; set; }
    public int ExpandConsume_gold { get; set; }
    public int Challenge_num { get; set; }
    public int Ranking_id { get; set; }
    public long Exp { get; set; }
    public long ExpNextLevel { get; set; }
    public int Map_id { get; set; }
    public int Icon { get; set; }
    public int Game_year { get; set; }
    public int Fighting_capacity { get; set; }
    public int Adam_war { get; set; }
    public int Technique { get; set; }
    public int Map_persent { get; set; }
    public int Direction { get; set; }
    public byte Official_level { get; set; }
    public int Population { get; set; }
    public int Area { get; set; }
    public byte Guanzhi_level { get; set; }
    /// <summary>
    /// A 64-bit user id kept beside the 32-bit User_id.
    /// </summary>
    public long User_long_id { get; set; }

    private List<UpdatePlayerAttributeResponse> _attributeList;
    public List<UpdatePlayerAttributeResponse> AttributeList {
      get {
        return _attributeList;
      }
      // Assigning null still sets the flag to true: the flag records that the setter ran, not that
      // a list exists.
      set {
        __isset.attributeList = true;
        this._attributeList = value;
      }
    }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
