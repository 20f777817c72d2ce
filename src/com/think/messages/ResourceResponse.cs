namespace com.think.messages {
  /// <summary>
  /// An amount of a resource.
  /// </summary>
  public class ResourceResponse
  {

    public int Num { get; set; }

  }
}
