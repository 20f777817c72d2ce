using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 助阵: a support cell's chance now and after the next raise, and the raise's cost.
  /// </summary>
  [Serializable]
  public class EmbattleZhuResponse : TBase
  {

    public EmbattleZhuResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool cell;
      public bool curProb;
      public bool nextProb;
      public bool needMoney;
    }

    private byte _cell;
    public byte Cell {
      get {
        return _cell;
      }
      set {
        __isset.cell = true;
        this._cell = value;
      }
    }

    private int _curProb;
    public int CurProb {
      get {
        return _curProb;
      }
      set {
        __isset.curProb = true;
        this._curProb = value;
      }
    }

    private int _nextProb;
    public int NextProb {
      get {
        return _nextProb;
      }
      set {
        __isset.nextProb = true;
        this._nextProb = value;
      }
    }

    private int _needMoney;
    public int NeedMoney {
      get {
        return _needMoney;
      }
      set {
        __isset.needMoney = true;
        this._needMoney = value;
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
            if (field.Type == TType.Byte) {
              Cell = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              CurProb = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              NextProb = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              NeedMoney = iprot.ReadI32();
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
      TStruct struc = new TStruct("EmbattleZhuResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.cell) {
        field.Name = "cell";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Cell);
        oprot.WriteFieldEnd();
      }
      if (__isset.curProb) {
        field.Name = "curProb";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CurProb);
        oprot.WriteFieldEnd();
      }
      if (__isset.nextProb) {
        field.Name = "nextProb";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NextProb);
        oprot.WriteFieldEnd();
      }
      if (__isset.needMoney) {
        field.Name = "needMoney";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NeedMoney);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
