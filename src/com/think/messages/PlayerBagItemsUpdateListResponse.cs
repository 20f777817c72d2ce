/*
 * Carries a list of PlayerBagItemUpdateResponse entries and converts it to and from a Thrift
 * protocol stream as a single list field with ID 1. Assigning ItemsList raises its presence flag.
 * Write emits the field only when the flag is set and the list is non-null. Read rebuilds the list
 * element by element, and each element reads its own nested struct.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace com.think.messages
{
  /// <summary>
  /// PlayerBagItemsUpdateList
  /// </summary>
  [Serializable]
  public class PlayerBagItemsUpdateListResponse : TBase
  {
    /// <summary>
    /// Null until assigned or read. An empty list is distinct from null: it is written as a
    /// zero-length list rather than omitted.
    /// </summary>
    private List<PlayerBagItemUpdateResponse> _itemsList;

    public List<PlayerBagItemUpdateResponse> ItemsList
    {
      get
      {
        return _itemsList;
      }
      set
      {
        __isset.itemsList = true;
        this._itemsList = value;
      }
    }


    /// <summary>
    /// The presence flag for the single field. The setter raises it and nothing in this class
    /// clears it.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool itemsList;
    }

    public PlayerBagItemsUpdateListResponse() {
    }

    public void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // A field 1 arriving with any type other than List is skipped whole, leaving ItemsList
            // as it was.
            if (field.Type == TType.List) {
              {
                // A new list replaces any previous one, so reading into a reused instance does not
                // append to earlier items.
                ItemsList = new List<PlayerBagItemUpdateResponse>();
                TList _list8 = iprot.ReadListBegin();
                // Loops for the count given in the list header. A Count of 3 reads exactly three
                // nested structs, and a Count of 0 yields an empty, non-null list.
                for( int _i9 = 0; _i9 < _list8.Count; ++_i9)
                {
                  PlayerBagItemUpdateResponse _elem10;
                  _elem10 = new PlayerBagItemUpdateResponse();
                  _elem10.Read(iprot);
                  ItemsList.Add(_elem10);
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
      TStruct struc = new TStruct("PlayerBagItemsUpdateListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (ItemsList != null && __isset.itemsList) {
        field.Name = "itemsList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          // The header declares Struct as the element type and the current Count. The foreach must
          // then write exactly that many elements, so the list must not change while Write runs.
          oprot.WriteListBegin(new TList(TType.Struct, ItemsList.Count));
          foreach (PlayerBagItemUpdateResponse _iter11 in ItemsList)
          {
            _iter11.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("PlayerBagItemsUpdateListResponse(");
      __sb.Append("ItemsList: ");
      __sb.Append(ItemsList);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
