namespace com.think.messages {
  /// <summary>
  /// Holds the bag operation codes.
  /// </summary>
  public class PackageOperationResponse
  {

    public enum OperationType : byte
    {
      TAKEOFF = 3,
      USE = 4,
      UPDATE = 2,
    }

  }
}
