using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One building of the city: its type (1 to 12) and level.
  /// </summary>
  [Serializable]
  public class ConstructResponse : TBase
  {

    public ConstructResponse() {
    }

    public byte ConstructType { get; set; }
    public short Level { get; set; }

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
      TStruct struc = new TStruct("ConstructResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
