/*
 * Carries no fields of its own. Read consumes an incoming Thrift struct by skipping each field
 * until the Stop marker, and Write emits an empty struct that holds only that marker.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One living stone worn by a general (GeneralResponse.LivingStoneOnBody).
  /// </summary>
  [Serializable]
  public class LivingStoneOnBodyDetailResponse : TBase
  {

    public LivingStoneOnBodyDetailResponse() {
    }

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
            // Skipping by the field's wire type consumes the whole value, so the next
            // ReadFieldBegin lands on a field header and not inside data.
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("LivingStoneOnBodyDetailResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
