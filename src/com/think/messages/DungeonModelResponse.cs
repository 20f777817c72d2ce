using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// One tile of the dungeon map at its place; a bounty tile carries its Resource.
  /// </summary>
  [Serializable]
  public class DungeonModelResponse : TBase
  {

    public DungeonModelResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool dungeonMapID;
      public bool dungeonId;
      public bool dungeonType;
      public bool where_x;
      public bool where_y;
      public bool isLock;
      public bool resource;
    }

    private int _dungeonMapID;
    public int DungeonMapID {
      get {
        return _dungeonMapID;
      }
      set {
        __isset.dungeonMapID = true;
        this._dungeonMapID = value;
      }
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

    private byte _dungeonType;
    public byte DungeonType {
      get {
        return _dungeonType;
      }
      set {
        __isset.dungeonType = true;
        this._dungeonType = value;
      }
    }

    private int _where_x;
    public int Where_x {
      get {
        return _where_x;
      }
      set {
        __isset.where_x = true;
        this._where_x = value;
      }
    }

    private int _where_y;
    public int Where_y {
      get {
        return _where_y;
      }
      set {
        __isset.where_y = true;
        this._where_y = value;
      }
    }

    private bool _isLock;
    public bool IsLock {
      get {
        return _isLock;
      }
      set {
        __isset.isLock = true;
        this._isLock = value;
      }
    }

    private PlayerResourcesResponse _resource;
    public PlayerResourcesResponse Resource {
      get {
        return _resource;
      }
      set {
        __isset.resource = true;
        this._resource = value;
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
              DungeonMapID = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              DungeonId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Byte) {
              DungeonType = iprot.ReadByte();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              Where_x = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              Where_y = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.Bool) {
              IsLock = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.Struct) {
              Resource = new PlayerResourcesResponse();
              Resource.Read(iprot);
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
      TStruct struc = new TStruct("DungeonModelResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.dungeonMapID) {
        field.Name = "dungeonMapID";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(DungeonMapID);
        oprot.WriteFieldEnd();
      }
      if (__isset.dungeonId) {
        field.Name = "dungeonId";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(DungeonId);
        oprot.WriteFieldEnd();
      }
      if (__isset.dungeonType) {
        field.Name = "dungeonType";
        field.Type = TType.Byte;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(DungeonType);
        oprot.WriteFieldEnd();
      }
      if (__isset.where_x) {
        field.Name = "where_x";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Where_x);
        oprot.WriteFieldEnd();
      }
      if (__isset.where_y) {
        field.Name = "where_y";
        field.Type = TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Where_y);
        oprot.WriteFieldEnd();
      }
      if (__isset.isLock) {
        field.Name = "isLock";
        field.Type = TType.Bool;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(IsLock);
        oprot.WriteFieldEnd();
      }
      if (Resource != null && __isset.resource) {
        field.Name = "resource";
        field.Type = TType.Struct;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        Resource.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
