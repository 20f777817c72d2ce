/// <summary>The bag types that NewPackageViewer opens PackageBag with.</summary>
public enum MenuType
{
    Swich = 2,
}
