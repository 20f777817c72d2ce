/*
 * Wraps the player's list of cooldown entries as a Thrift struct with the single field id 1. The
 * CdTimeList setter marks presence in __isset, and Write checks that flag together with non-null
 * before it emits the list. Read rebuilds the list from the wire, decoding each element with
 * CDTimeResponse.Read, and skips any other field.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The player's cooldowns (PlayerAttributeResponse.PlayerCDTime).
  /// </summary>
  [Serializable]
  public class PlayerCDTime : TBase
  {

    public PlayerCDTime() {
    }

    /// <summary>
    /// The flag records that the setter ran, even with a null value, not that a list exists.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool cdTimeList;
    }

    private List<CDTimeResponse> _cdTimeList;
    public List<CDTimeResponse> CdTimeList {
      get {
        return _cdTimeList;
      }
      set {
        __isset.cdTimeList = true;
        this._cdTimeList = value;
      }
    }

    public void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.List) {
              {
                // A new list is created on each occurrence, so a repeated field 1 discards earlier
                // entries instead of appending; an empty wire list yields an empty, non-null list.
                CdTimeList = new List<CDTimeResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  CDTimeResponse _elem2 = new CDTimeResponse();
                  _elem2 = new CDTimeResponse();
                  _elem2.Read(iprot);
                  CdTimeList.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("PlayerCDTime");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // An empty list is still written with a zero count; only a null list, or one never assigned,
      // is left out.
      if (CdTimeList != null && __isset.cdTimeList) {
        field.Name = "cdTimeList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          // The header records the element type and CdTimeList.Count, so the receiver's loop reads
          // exactly that many structs; for example, three entries give a header of Struct, 3.
          oprot.WriteListBegin(new TList(TType.Struct, CdTimeList.Count));
          foreach (CDTimeResponse _iter3 in CdTimeList)
          {
            _iter3.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
