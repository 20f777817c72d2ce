using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The award menu: the awards waiting to be taken.
  /// </summary>
  [Serializable]
  public class AwardMenuListResponse : TBase
  {

    public AwardMenuListResponse() {
    }

    public List<AwardMenuResponse> AwardList { get; set; }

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
      TStruct struc = new TStruct("AwardMenuListResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
