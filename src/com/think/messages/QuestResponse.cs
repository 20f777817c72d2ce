using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One quest.
  /// </summary>
  [Serializable]
  public class QuestResponse : TBase
  {

    public QuestResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool questID;
      public bool questState;
      public bool questType;
      public bool questTargetProgressDesc;
      public bool questName;
      public bool questDesc;
    }

    private int _questID;
    public int QuestID {
      get {
        return _questID;
      }
      set {
        __isset.questID = true;
        this._questID = value;
      }
    }

    private byte _questState;
    public byte QuestState {
      get {
        return _questState;
      }
      set {
        __isset.questState = true;
        this._questState = value;
      }
    }

    private byte _questType;
    public byte QuestType {
      get {
        return _questType;
      }
      set {
        __isset.questType = true;
        this._questType = value;
      }
    }

    private string _questTargetProgressDesc;
    public string QuestTargetProgressDesc {
      get {
        return _questTargetProgressDesc;
      }
      set {
        __isset.questTargetProgressDesc = true;
        this._questTargetProgressDesc = value;
      }
    }

    private string _questName;
    public string QuestName {
      get {
        return _questName;
      }
      set {
        __isset.questName = true;
        this._questName = value;
      }
    }

    private string _questDesc;
    public string QuestDesc {
      get {
        return _questDesc;
      }
      set {
        __isset.questDesc = true;
        this._questDesc = value;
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
              QuestID = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Byte) {
              QuestState = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Byte) {
              QuestType = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.String) {
              QuestTargetProgressDesc = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              QuestName = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.String) {
              QuestDesc = iprot.ReadString();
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
      TStruct struc = new TStruct("QuestResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.questID) {
        field.Name = "questID";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(QuestID);
        oprot.WriteFieldEnd();
      }
      if (__isset.questState) {
        field.Name = "questState";
        field.Type = TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(QuestState);
        oprot.WriteFieldEnd();
      }
      if (__isset.questType) {
        field.Name = "questType";
        field.Type = TType.Byte;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(QuestType);
        oprot.WriteFieldEnd();
      }
      if (QuestTargetProgressDesc != null && __isset.questTargetProgressDesc) {
        field.Name = "questTargetProgressDesc";
        field.Type = TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(QuestTargetProgressDesc);
        oprot.WriteFieldEnd();
      }
      if (QuestName != null && __isset.questName) {
        field.Name = "questName";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(QuestName);
        oprot.WriteFieldEnd();
      }
      if (QuestDesc != null && __isset.questDesc) {
        field.Name = "questDesc";
        field.Type = TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(QuestDesc);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
