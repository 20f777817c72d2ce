/*
 * Carries one entry of a debris bag as a Thrift struct: four 32-bit integers under IDs 1 to 4 and
 * a nested DebrisDetailResponse under ID 5. Each property setter raises a matching flag in
 * __isset, and Write checks those flags so that just the assigned fields go on the wire. Read
 * assigns through the same setters, so a decoded object writes back the fields it received. The
 * nested detail is read and written by passing the same protocol to DebrisDetailResponse's own
 * Read and Write.
 */
namespace com.think.messages {

  [System.SerializableAttribute()]
  public class DebrisBagResponse : Thrift.Protocol.TBase
  {
    private int _instance_id;
    private int _user_id;
    private int _debris_id;
    private int _amount;
    private DebrisDetailResponse _debrisDetail;

    public int Instance_id
    {
      get
      {
        return _instance_id;
      }
      set
      {
        // The flag is set even when the value is 0, so assigning the default still makes Write
        // emit field 1; the other setters behave the same way.
        __isset.instance_id = true;
        this._instance_id = value;
      }
    }

    public int User_id
    {
      get
      {
        return _user_id;
      }
      set
      {
        __isset.user_id = true;
        this._user_id = value;
      }
    }

    public int Debris_id
    {
      get
      {
        return _debris_id;
      }
      set
      {
        __isset.debris_id = true;
        this._debris_id = value;
      }
    }

    public int Amount
    {
      get
      {
        return _amount;
      }
      set
      {
        __isset.amount = true;
        this._amount = value;
      }
    }

    public DebrisDetailResponse DebrisDetail
    {
      get
      {
        return _debrisDetail;
      }
      set
      {
        __isset.debrisDetail = true;
        this._debrisDetail = value;
      }
    }


    /// <summary>
    /// All flags start false, so a new object writes an empty struct with just the Stop marker.
    /// Callers can clear a flag to drop that field from the next Write.
    /// </summary>
    public Isset __isset;
    [System.SerializableAttribute()]
    public struct Isset {
      public bool instance_id;
      public bool user_id;
      public bool debris_id;
      public bool amount;
      public bool debrisDetail;
    }

    /// <summary>
    /// Reads fields in any order until the Stop marker. A field with an unknown ID, or with a known
    /// ID but the wrong wire type, is skipped and its flag left alone. Earlier values and flags are
    /// not cleared, so a reused instance keeps fields that are absent from the new message.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        // Stop ends the struct, and no ReadFieldEnd follows it.
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Instance_id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              User_id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Debris_id = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Amount = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.Struct) {
              // A new detail object replaces any earlier one each time field 5 arrives, and it
              // reads the nested struct up to that struct's own Stop marker.
              DebrisDetail = new DebrisDetailResponse();
              DebrisDetail.Read(iprot);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Emits set fields in ID order 1 to 5, then the Stop marker that Read's loop waits for. The
    /// one TField is reused, so each block overwrites Name, Type and ID before WriteFieldBegin.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DebrisBagResponse");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.instance_id) {
        field.Name = "instance_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Instance_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.user_id) {
        field.Name = "user_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(User_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.debris_id) {
        field.Name = "debris_id";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Debris_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.amount) {
        field.Name = "amount";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Amount);
        oprot.WriteFieldEnd();
      }
      // Needs a non-null value as well as the flag. Assigning null to DebrisDetail sets the flag,
      // but field 5 is still left out.
      if (DebrisDetail != null && __isset.debrisDetail) {
        field.Name = "debrisDetail";
        field.Type = Thrift.Protocol.TType.Struct;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        DebrisDetail.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints every property whether or not it is flagged, so unset integers show as 0.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("DebrisBagResponse(");
      __sb.Append("Instance_id: ");
      __sb.Append(Instance_id);
      __sb.Append(",User_id: ");
      __sb.Append(User_id);
      __sb.Append(",Debris_id: ");
      __sb.Append(Debris_id);
      __sb.Append(",Amount: ");
      __sb.Append(Amount);
      __sb.Append(",DebrisDetail: ");
      __sb.Append(DebrisDetail == null ? "<null>" : DebrisDetail.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
