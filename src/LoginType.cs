/// <summary>
/// Login kinds with explicit values 0, 1 and 2, so integer casts map directly.
/// </summary>
public enum LoginType
{
    Default = 0,
    Lorranor = 1,
    Another = 2,
}
