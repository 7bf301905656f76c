namespace EmbeddedResources
{
    /// <summary>
    /// The program's hidden strings. They stay hidden: every id gives an empty string.
    /// </summary>
    public static class ResourceStrings
    {
        public static string ReadInternedString(int id)
        {
            return string.Empty;
        }
    }
}
