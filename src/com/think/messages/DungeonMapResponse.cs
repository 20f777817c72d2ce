using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The dungeon map: the current dungeon, its neighbours and its tiles.
  /// </summary>
  [Serializable]
  public class DungeonMapResponse : TBase
  {

    public DungeonMapResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool currentDungeonId;
      public bool currentDungeoNname;
      public bool dungeonImageID;
      public bool lastDungeonId;
      public bool nextDungeonId;
      public bool dungeonModelResponseList;
    }

    private int _currentDungeonId;
    public int CurrentDungeonId {
      get {
        return _currentDungeonId;
      }
      set {
        __isset.currentDungeonId = true;
        this._currentDungeonId = value;
      }
    }

    private string _currentDungeoNname;
    public string CurrentDungeoNname {
      get {
        return _currentDungeoNname;
      }
      set {
        __isset.currentDungeoNname = true;
        this._currentDungeoNname = value;
      }
    }

    private int _dungeonImageID;
    public int DungeonImageID {
      get {
        return _dungeonImageID;
      }
      set {
        __isset.dungeonImageID = true;
        this._dungeonImageID = value;
      }
    }

    private int _lastDungeonId;
    public int LastDungeonId {
      get {
        return _lastDungeonId;
      }
      set {
        __isset.lastDungeonId = true;
        this._lastDungeonId = value;
      }
    }

    private int _nextDungeonId;
    public int NextDungeonId {
      get {
        return _nextDungeonId;
      }
      set {
        __isset.nextDungeonId = true;
        this._nextDungeonId = value;
      }
    }

    private List<DungeonModelResponse> _dungeonModelResponseList;
    public List<DungeonModelResponse> DungeonModelResponseList {
      get {
        return _dungeonModelResponseList;
      }
      set {
        __isset.dungeonModelResponseList = true;
        this._dungeonModelResponseList = value;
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
            if (field.Type == TType.I32) {
              CurrentDungeonId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              CurrentDungeoNname = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              DungeonImageID = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              LastDungeonId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              NextDungeonId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.List) {
              {
                DungeonModelResponseList = new List<DungeonModelResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  DungeonModelResponse _elem2 = new DungeonModelResponse();
                  _elem2 = new DungeonModelResponse();
                  _elem2.Read(iprot);
                  DungeonModelResponseList.Add(_elem2);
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
      TStruct struc = new TStruct("DungeonMapResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.currentDungeonId) {
        field.Name = "currentDungeonId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CurrentDungeonId);
        oprot.WriteFieldEnd();
      }
      if (CurrentDungeoNname != null && __isset.currentDungeoNname) {
        field.Name = "currentDungeoNname";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(CurrentDungeoNname);
        oprot.WriteFieldEnd();
      }
      if (__isset.dungeonImageID) {
        field.Name = "dungeonImageID";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(DungeonImageID);
        oprot.WriteFieldEnd();
      }
      if (__isset.lastDungeonId) {
        field.Name = "lastDungeonId";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(LastDungeonId);
        oprot.WriteFieldEnd();
      }
      if (__isset.nextDungeonId) {
        field.Name = "nextDungeonId";
        field.Type = TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NextDungeonId);
        oprot.WriteFieldEnd();
      }
      if (DungeonModelResponseList != null && __isset.dungeonModelResponseList) {
        field.Name = "dungeonModelResponseList";
        field.Type = TType.List;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, DungeonModelResponseList.Count));
          foreach (DungeonModelResponse _iter3 in DungeonModelResponseList)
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
