using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// The item whose refining was opened.
  /// </summary>
  [Serializable]
  public class EquipmentWashOpenResponse : TBase
  {

    public EquipmentWashOpenResponse() {
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool instanceId;
      public bool bagResponse;
    }

    private int _instanceId;
    public int InstanceId {
      get {
        return _instanceId;
      }
      set {
        __isset.instanceId = true;
        this._instanceId = value;
      }
    }

    private BagResponse _bagResponse;
    public BagResponse BagResponse {
      get {
        return _bagResponse;
      }
      set {
        __isset.bagResponse = true;
        this._bagResponse = value;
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
              InstanceId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Struct) {
              BagResponse = new BagResponse();
              BagResponse.Read(iprot);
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
      TStruct struc = new TStruct("EquipmentWashOpenResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.instanceId) {
        field.Name = "instanceId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(InstanceId);
        oprot.WriteFieldEnd();
      }
      if (BagResponse != null && __isset.bagResponse) {
        field.Name = "bagResponse";
        field.Type = TType.Struct;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        BagResponse.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
