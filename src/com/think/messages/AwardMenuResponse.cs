using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One award on the award menu; a tap takes it by Award_type.
  /// </summary>
  [Serializable]
  public class AwardMenuResponse : TBase
  {

    public AwardMenuResponse() {
    }

    public int Icon { get; set; }
    public string Award_name { get; set; }
    public int Award_type { get; set; }
    public int Opration_id { get; set; }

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
      TStruct struc = new TStruct("AwardMenuResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
