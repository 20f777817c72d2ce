using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One page of the hero dungeon: its enemies, drops and neighbouring maps.
  /// </summary>
  [Serializable]
  public class BossDungeonGeneralListResponse : TBase
  {

    public BossDungeonGeneralListResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool dungeonId;
      public bool currentDungeonMapId;
      public bool lastDungeonMapId;
      public bool nextDungeonMapId;
      public bool currentDungeonMapName;
      public bool dropContent;
      public bool refeshGold;
      public bool bossDungeonGeneralResponseList;
    }

    private int _dungeonId;
    public int DungeonId {
      get {
        return _dungeonId;
      }
      set {
        __isset.dungeonId = true;
        this._dungeonId = value;
      }
    }

    private int _currentDungeonMapId;
    public int CurrentDungeonMapId {
      get {
        return _currentDungeonMapId;
      }
      set {
        __isset.currentDungeonMapId = true;
        this._currentDungeonMapId = value;
      }
    }

    private int _lastDungeonMapId;
    public int LastDungeonMapId {
      get {
        return _lastDungeonMapId;
      }
      set {
        __isset.lastDungeonMapId = true;
        this._lastDungeonMapId = value;
      }
    }

    private int _nextDungeonMapId;
    public int NextDungeonMapId {
      get {
        return _nextDungeonMapId;
      }
      set {
        __isset.nextDungeonMapId = true;
        this._nextDungeonMapId = value;
      }
    }

    private string _currentDungeonMapName;
    public string CurrentDungeonMapName {
      get {
        return _currentDungeonMapName;
      }
      set {
        __isset.currentDungeonMapName = true;
        this._currentDungeonMapName = value;
      }
    }

    private string _dropContent;
    public string DropContent {
      get {
        return _dropContent;
      }
      set {
        __isset.dropContent = true;
        this._dropContent = value;
      }
    }

    private int _refeshGold;
    public int RefeshGold {
      get {
        return _refeshGold;
      }
      set {
        __isset.refeshGold = true;
        this._refeshGold = value;
      }
    }

    private List<BossDungeonGeneralResponse> _bossDungeonGeneralResponseList;
    public List<BossDungeonGeneralResponse> BossDungeonGeneralResponseList {
      get {
        return _bossDungeonGeneralResponseList;
      }
      set {
        __isset.bossDungeonGeneralResponseList = true;
        this._bossDungeonGeneralResponseList = value;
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
              DungeonId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              CurrentDungeonMapId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              LastDungeonMapId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              NextDungeonMapId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              CurrentDungeonMapName = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.String) {
              DropContent = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              RefeshGold = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.List) {
              {
                BossDungeonGeneralResponseList = new List<BossDungeonGeneralResponse>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  BossDungeonGeneralResponse _elem2 = new BossDungeonGeneralResponse();
                  _elem2 = new BossDungeonGeneralResponse();
                  _elem2.Read(iprot);
                  BossDungeonGeneralResponseList.Add(_elem2);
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
      TStruct struc = new TStruct("BossDungeonGeneralListResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.dungeonId) {
        field.Name = "dungeonId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(DungeonId);
        oprot.WriteFieldEnd();
      }
      if (__isset.currentDungeonMapId) {
        field.Name = "currentDungeonMapId";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CurrentDungeonMapId);
        oprot.WriteFieldEnd();
      }
      if (__isset.lastDungeonMapId) {
        field.Name = "lastDungeonMapId";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(LastDungeonMapId);
        oprot.WriteFieldEnd();
      }
      if (__isset.nextDungeonMapId) {
        field.Name = "nextDungeonMapId";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NextDungeonMapId);
        oprot.WriteFieldEnd();
      }
      if (CurrentDungeonMapName != null && __isset.currentDungeonMapName) {
        field.Name = "currentDungeonMapName";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(CurrentDungeonMapName);
        oprot.WriteFieldEnd();
      }
      if (DropContent != null && __isset.dropContent) {
        field.Name = "dropContent";
        field.Type = TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(DropContent);
        oprot.WriteFieldEnd();
      }
      if (__isset.refeshGold) {
        field.Name = "refeshGold";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(RefeshGold);
        oprot.WriteFieldEnd();
      }
      if (BossDungeonGeneralResponseList != null && __isset.bossDungeonGeneralResponseList) {
        field.Name = "bossDungeonGeneralResponseList";
        field.Type = TType.List;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, BossDungeonGeneralResponseList.Count));
          foreach (BossDungeonGeneralResponse _iter3 in BossDungeonGeneralResponseList)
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
