using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 专属装备请求: operation 0 asks for the exclusive equipment of a general.
  /// </summary>
  [Serializable]
  public class SpecialEquipmentRequest : TBase
  {

    public SpecialEquipmentRequest() {
    }

    public byte Operation { get; set; }
    public int General_id { get; set; }
    public int Item_id { get; set; }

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
      TStruct struc = new TStruct("SpecialEquipmentRequest");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
