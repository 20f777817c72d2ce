using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 系统公告: the text of the announcement.
  /// </summary>
  [Serializable]
  public class SystemAnnouncesResponse : TBase
  {

    public SystemAnnouncesResponse() {
    }

    public string Content { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
