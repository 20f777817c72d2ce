/*
 * Carries a single byte, Type, as Thrift field 1, and follows the same presence-flag read and
 * write pattern as the other message types.
 */
namespace com.think.messages {

  [System.SerializableAttribute()]
  public class DoorsRequest : Thrift.Protocol.TBase
  {
    private byte _type;

    public byte Type
    {
      get
      {
        return _type;
      }
      set
      {
        // The flag is set even for 0, so any assignment makes Write send field 1.
        __isset.type = true;
        this._type = value;
      }
    }


    public Isset __isset;
    [System.SerializableAttribute()]
    public struct Isset {
      public bool type;
    }

    /// <summary>
    /// Accepts field 1 only with wire type Byte; any other type or ID is skipped, and Read stops at
    /// the Stop marker.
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
            if (field.Type == Thrift.Protocol.TType.Byte) {
              Type = iprot.ReadByte();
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DoorsRequest");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      // If Type was never assigned or decoded, the request encodes as just the Stop marker, and a
      // reader sees no field 1.
      if (__isset.type) {
        field.Name = "type";
        field.Type = Thrift.Protocol.TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Type);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints the byte as a decimal number, even when its flag is clear.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("DoorsRequest(");
      __sb.Append("Type: ");
      __sb.Append(Type);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
