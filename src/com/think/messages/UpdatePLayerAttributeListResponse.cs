/*
 * Carries changes to several player attributes in one message, one UpdatePlayerAttributeResponse
 * per attribute in AttrList.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// Changes to several player attributes.
  /// </summary>
  [Serializable]
  public class UpdatePLayerAttributeListResponse : TBase
  {

    public UpdatePLayerAttributeListResponse() {
    }

    /// <summary>
    /// Null until assigned, since the constructor sets no list.
    /// </summary>
    public List<UpdatePlayerAttributeResponse> AttrList { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
