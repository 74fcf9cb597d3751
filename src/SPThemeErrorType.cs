namespace ThemeSlots
{
    /// <summary>
    /// Error comes first, so it is the default value, 0.
    /// </summary>
    public enum SPThemeErrorType
    {
        Error,
        Warning
    }
}
