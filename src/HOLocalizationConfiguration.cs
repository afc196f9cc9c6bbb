/*
 * Maps localization ids to text; only id 449 is present, and any other id throws
 * KeyNotFoundException.
 */
using System.Collections.Generic;

public static class HOLocalizationConfiguration
{
    private static readonly Dictionary<int, string> table = new Dictionary<int, string>
    {
        { 449, "FREE" }
    };

    public static string GetValue(int id)
    {
        return table[id];
    }
}
