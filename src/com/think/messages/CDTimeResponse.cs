namespace com.think.messages {
  /// <summary>
  /// One cooldown; Id and Type identify it.
  /// </summary>
  public class CDTimeResponse
  {

    private int _id;
    public int Id {
      get {
        return _id;
      }
      set {
        this._id = value;
      }
    }

    private byte _type;
    public byte Type {
      get {
        return _type;
      }
      set {
        this._type = value;
      }
    }

  }
}
