using System;

public class EternalNode
{
    public static readonly EternalNode Instance = new EternalNode();
    // When the player last watched the draw video, in Unix seconds; 0 while there has been none.
    public long lastDrawVideoTime;

    // Time left until the next free draw, ten minutes after the last draw video.
    public TimeSpan GetDrawDateTimeSpan()
    {
        return DateTimeOffset.FromUnixTimeSeconds(lastDrawVideoTime).AddMinutes(10) - DateTimeOffset.UtcNow;
    }
}
