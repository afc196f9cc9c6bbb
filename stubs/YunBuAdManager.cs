// Stand-in for the YunBu ad service: a video is ready for each place in readyPlaces.
using System.Collections.Generic;

public class YunBuAdManager
{
    public static readonly YunBuAdManager Instance = new YunBuAdManager();
    public HashSet<string> readyPlaces = new HashSet<string>();

    public bool HasVideo(string place)
    {
        return readyPlaces.Contains(place);
    }
}
