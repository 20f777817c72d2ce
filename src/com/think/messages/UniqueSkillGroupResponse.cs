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

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
