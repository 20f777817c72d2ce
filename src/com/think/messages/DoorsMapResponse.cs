/*
 * Holds a progress record as a Thrift struct: a boolean at ID 1 and five 32-bit integers at IDs 2
 * through 6. Property setters record presence in __isset. Read decodes fields through those
 * setters in whatever order they arrive, and Write emits the flagged fields in ID order, followed
 * by Stop. No value is derived or range-checked here, so zero or negative levels, routes and
 * chapters are encoded as given.
 */
namespace com.think.messages {

  [System.SerializableAttribute()]
  public class DoorsMapResponse : Thrift.Protocol.TBase
  {
    private bool _isFinish;
    private int _doorsCurrentLevel;
    private int _route;
    private int _nextLevel;
    private int _chapter;
    private int _need_level;

    public bool IsFinish
    {
      get
      {
        return _isFinish;
      }
      set
      {
        // Setting false still marks the field present, so Write sends an explicit false instead of
        // leaving field 1 out.
        __isset.isFinish = true;
        this._isFinish = value;
      }
    }

    public int DoorsCurrentLevel
    {
      get
      {
        return _doorsCurrentLevel;
      }
      set
      {
        __isset.doorsCurrentLevel = true;
        this._doorsCurrentLevel = value;
      }
    }

    public int Route
    {
      get
      {
        return _route;
      }
      set
      {
        __isset.route = true;
        this._route = value;
      }
    }

    public int NextLevel
    {
      get
      {
        return _nextLevel;
      }
      set
      {
        __isset.nextLevel = true;
        this._nextLevel = value;
      }
    }

    public int Chapter
    {
      get
      {
        return _chapter;
      }
      set
      {
        __isset.chapter = true;
        this._chapter = value;
      }
    }

    public int Need_level
    {
      get
      {
        return _need_level;
      }
      set
      {
        __isset.need_level = true;
        this._need_level = value;
      }
    }


    /// <summary>
    /// The flags live in a struct inside the object and all start false, so a new instance writes
    /// only the Stop marker until some property is assigned.
    /// </summary>
    public Isset __isset;
    [System.SerializableAttribute()]
    public struct Isset {
      public bool isFinish;
      public bool doorsCurrentLevel;
      public bool route;
      public bool nextLevel;
      public bool chapter;
      public bool need_level;
    }

    /// <summary>
    /// Decodes until Stop. Values and flags from earlier reads are never reset, so to get a clean
    /// decode, read into a fresh instance.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // Field 1 must arrive as Bool. If it arrives as an integer, it is skipped, and
            // IsFinish and its flag stay as they were.
            if (field.Type == Thrift.Protocol.TType.Bool) {
              IsFinish = iprot.ReadBool();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              DoorsCurrentLevel = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Route = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              NextLevel = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Chapter = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Need_level = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Closes each field that was handled, including skipped ones, before the next header is
        // read.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Emits flagged fields in ID order. For example, if only IsFinish and Chapter were assigned,
    /// the output is field 1 as Bool, field 5 as I32, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DoorsMapResponse");
      oprot.WriteStructBegin(struc);
      // One TField is reused, and each block sets Name, Type and ID before WriteFieldBegin, so the
      // blocks can be reordered without carrying stale values.
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.isFinish) {
        field.Name = "isFinish";
        field.Type = Thrift.Protocol.TType.Bool;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(IsFinish);
        oprot.WriteFieldEnd();
      }
      if (__isset.doorsCurrentLevel) {
        field.Name = "doorsCurrentLevel";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(DoorsCurrentLevel);
        oprot.WriteFieldEnd();
      }
      if (__isset.route) {
        field.Name = "route";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Route);
        oprot.WriteFieldEnd();
      }
      if (__isset.nextLevel) {
        field.Name = "nextLevel";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NextLevel);
        oprot.WriteFieldEnd();
      }
      if (__isset.chapter) {
        field.Name = "chapter";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Chapter);
        oprot.WriteFieldEnd();
      }
      if (__isset.need_level) {
        field.Name = "need_level";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Need_level);
        oprot.WriteFieldEnd();
      }
      // Stop is the marker Read's loop waits for.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Shows every value, including unset ones, which appear as False or 0. The output alone does
    /// not show whether a field was received.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("DoorsMapResponse(");
      __sb.Append("IsFinish: ");
      __sb.Append(IsFinish);
      __sb.Append(",DoorsCurrentLevel: ");
      __sb.Append(DoorsCurrentLevel);
      __sb.Append(",Route: ");
      __sb.Append(Route);
      __sb.Append(",NextLevel: ");
      __sb.Append(NextLevel);
      __sb.Append(",Chapter: ");
      __sb.Append(Chapter);
      __sb.Append(",Need_level: ");
      __sb.Append(Need_level);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
