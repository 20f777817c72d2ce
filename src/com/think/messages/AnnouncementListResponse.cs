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

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool announcementList;
    }

    private List<AnnouncementResponse> _announcementList;
    public List<AnnouncementResponse> AnnouncementList {
      get {
        return _announcementList;
      }
      set {
        __isset.announcementList = true;
        this._announcementList = value;
      }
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
          case 1:
            if (field.Type == TType.List) {
              {
                AnnouncementList = new List<AnnouncementResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  AnnouncementResponse _elem2 = new AnnouncementResponse();
                  _elem2 = new AnnouncementResponse();
                  _elem2.Read(iprot);
                  AnnouncementList.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("AnnouncementListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (AnnouncementList != null && __isset.announcementList) {
        field.Name = "announcementList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, AnnouncementList.Count));
          foreach (AnnouncementResponse _iter3 in AnnouncementList)
          {
            _iter3.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
