/// <summary>The kinds of activity hint (SkipHintResponse.Type).</summary>
public enum TypeHint
{
    Text,
    Image
}
