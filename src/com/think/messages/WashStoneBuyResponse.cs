using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The refining stones held after buying.
  /// </summary>
  [Serializable]
  public class WashStoneBuyResponse : TBase
  {

    public WashStoneBuyResponse() {
    }

    public int WashStoneNum { get; set; }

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
      TStruct struc = new TStruct("WashStoneBuyResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
