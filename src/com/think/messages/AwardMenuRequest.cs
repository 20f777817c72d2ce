using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 领奖: takes the award of that type.
  /// </summary>
  [Serializable]
  public class AwardMenuRequest : TBase
  {

    public AwardMenuRequest() {
    }

    public byte Award_type { get; set; }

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
      TStruct struc = new TStruct("AwardMenuRequest");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
