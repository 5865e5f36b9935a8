/// <summary>
/// Stand-in for the program's hidden string table: it decodes nothing. Each id comes back as its
/// own text, so names stay distinct, resource keys find nothing and texts show the id.
/// </summary>
public static class StringResolver
{
    public static string GetString(int id)
    {
        return id.ToString();
    }
}
