using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 战鼓请求: type 0 the drum, 1 upgrade.
  /// </summary>
  [Serializable]
  public class DrumRequest : TBase
  {

    public DrumRequest() {
    }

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
      TStruct struc = new TStruct("DrumRequest");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
