/*
 * Wraps the announcements in one list property, which keeps no flag recording whether the list was
 * ever assigned.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// 公告列表: the announcements of every type.
  /// </summary>
  [Serializable]
  public class AnnouncementListResponse : TBase
  {

    public AnnouncementListResponse() {
    }

    public List<AnnouncementResponse> AnnouncementList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
