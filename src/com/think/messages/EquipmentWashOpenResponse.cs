using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The item whose refining was opened.
  /// </summary>
  [Serializable]
  public class EquipmentWashOpenResponse : TBase
  {

    public EquipmentWashOpenResponse() {
    }

    public int InstanceId { get; set; }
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
      TStruct struc = new TStruct("EquipmentWashOpenResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
