/// <summary>国度地图: inView is 1 while the map screen is open; a map reply then sets getResponseType.</summary>
public class CountryFightMapViewer : SceneViewer
{
    public static byte inView;
    public static short getResponseType;
}
