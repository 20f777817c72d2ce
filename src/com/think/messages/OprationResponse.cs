using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// A guide step: the node of Function_id shows it as Type at Postion; Uid names the task guide opened after it.
  /// </summary>
  [Serializable]
  public class OprationResponse : TBase
  {

    public OprationResponse() {
    }

    public int Id { get; set; }
    public int Function_id { get; set; }
    public byte Type { get; set; }
    public byte Postion { get; set; }
    public string Uid { get; set; }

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
      TStruct struc = new TStruct("OprationResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
