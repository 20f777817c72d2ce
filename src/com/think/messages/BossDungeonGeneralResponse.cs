using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One enemy general of the hero dungeon.
  /// </summary>
  [Serializable]
  public class BossDungeonGeneralResponse : TBase
  {

    public BossDungeonGeneralResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool general_id;
      public bool dungeonGeneralModelResponse;
    }

    private int _general_id;
    public int General_id {
      get {
        return _general_id;
      }
      set {
        __isset.general_id = true;
        this._general_id = value;
      }
    }

    private DungeonGeneralModelResponse _dungeonGeneralModelResponse;
    public DungeonGeneralModelResponse DungeonGeneralModelResponse {
      get {
        return _dungeonGeneralModelResponse;
      }
      set {
        __isset.dungeonGeneralModelResponse = true;
        this._dungeonGeneralModelResponse = value;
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
            if (field.Type == TType.I32) {
              General_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Struct) {
              DungeonGeneralModelResponse = new DungeonGeneralModelResponse();
              DungeonGeneralModelResponse.Read(iprot);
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
      TStruct struc = new TStruct("BossDungeonGeneralResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.general_id) {
        field.Name = "general_id";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(General_id);
        oprot.WriteFieldEnd();
      }
      if (DungeonGeneralModelResponse != null && __isset.dungeonGeneralModelResponse) {
        field.Name = "dungeonGeneralModelResponse";
        field.Type = TType.Struct;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        DungeonGeneralModelResponse.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
