using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 公告: one announcement of the list, with its type (the tab it shows under).
  /// </summary>
  [Serializable]
  public class AnnouncementResponse : TBase
  {

    public AnnouncementResponse() {
    }

    public byte Type { get; set; }
    public string Title { get; set; }
    public string Message { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
