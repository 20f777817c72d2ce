/*
 * Wraps a single 32-bit integer, Image_type, as Thrift field 1, using the same presence-flag read
 * and write pattern as the other message types.
 */
namespace com.think.messages {

  [System.SerializableAttribute()]
  public class DoorsMonsterResponse : Thrift.Protocol.TBase
  {
    private int _image_type;

    public int Image_type
    {
      get
      {
        return _image_type;
      }
      set
      {
        // Any assignment, including 0, marks the field present, so Write sends it.
        __isset.image_type = true;
        this._image_type = value;
      }
    }


    public Isset __isset;
    [System.SerializableAttribute()]
    public struct Isset {
      public bool image_type;
    }

    /// <summary>
    /// Consumes fields until Stop. Field 1 is taken only when it is typed I32, and everything else
    /// is skipped. A new instance that reads an empty struct keeps Image_type at 0 with its flag
    /// clear.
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
            if (field.Type == Thrift.Protocol.TType.I32) {
              Image_type = iprot.ReadI32();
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
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DoorsMonsterResponse");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      // If the flag is clear, the written struct is just the Stop marker.
      if (__isset.image_type) {
        field.Name = "image_type";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Image_type);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Shows the value even when unset, so 0 here does not tell whether the field was received.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("DoorsMonsterResponse(");
      __sb.Append("Image_type: ");
      __sb.Append(Image_type);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
