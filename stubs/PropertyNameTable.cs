using System.Globalization;

/// <summary>
/// Stand-in. The library hides its own strings (control names, texts, tips, resource keys, font
/// families) behind numeric ids, and the table that turns an id back into its text is not part of
/// this source. None is decoded here and no words stand in for them: each id stands for itself,
/// as its decimal text, so -282604976 gives "-282604976".
/// </summary>
internal static class PropertyNameTable
{
    public static string zt(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
