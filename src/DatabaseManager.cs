namespace ZK1404
{
    /// <summary>
    /// Stand-in for the program's hidden strings: it decodes nothing and holds no text. Each
    /// string shows as its offset in brackets, "[n]", so the same offset gives the same string.
    /// </summary>
    internal static class DatabaseManager
    {
        public static string QuoteLine(int offset)
        {
            return "[" + offset + "]";
        }
    }
}
