using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The enhanced item.
  /// </summary>
  [Serializable]
  public class EquipmentIntensifyResponse : TBase
  {

    public EquipmentIntensifyResponse() {
    }

    public BagResponse BagResponse { get; set; }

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
      TStruct struc = new TStruct("EquipmentIntensifyResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
