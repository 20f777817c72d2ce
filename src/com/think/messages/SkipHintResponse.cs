using System;
using Thrift.Protocol;
namespace com.think.messages {
  /// <summary>
  /// An activity hint: a picture (Type 1) counting down Time seconds, or an icon with a title (Type 0) that opens Ui_id.
  /// </summary>
  [Serializable]
  public class SkipHintResponse : TBase
  {

    public SkipHintResponse() {
    }

    public int Type { get; set; }
    public string Outside_icon { get; set; }
    public int Time { get; set; }
    public string Title { get; set; }
    public int Ui_id { get; set; }

    public void Read (TProtocol iprot) { }

    public void Write(TProtocol oprot) { }

  }
}
