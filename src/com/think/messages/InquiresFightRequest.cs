using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 查看战斗: the replay of a fight.
  /// </summary>
  [Serializable]
  public class InquiresFightRequest : TBase
  {

    public InquiresFightRequest() {
    }

    public int Fight_id { get; set; }
    public byte Type { get; set; }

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
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("InquiresFightRequest");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
