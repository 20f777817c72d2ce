/*
 * A unique-skill group with no fields of its own: Read consumes a whole struct by skipping every
 * field up to the Stop marker, and Write sends only the Stop marker.
 */
using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One unique-skill group (UniqueSkillListResponse.UniqueSkillGroupList).
  /// </summary>
  [Serializable]
  public class UniqueSkillGroupResponse : TBase
  {

    public UniqueSkillGroupResponse() {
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
            // Skipping by type consumes the whole value, nested ones too, so the next
            // ReadFieldBegin starts on a field header.
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("UniqueSkillGroupResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
