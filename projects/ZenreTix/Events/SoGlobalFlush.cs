namespace ZenreTix.Events
{
    /// <summary>
    /// Occurs when all caches should be cleared, for example when importing a new database.
    /// </summary>
    public delegate void SoGlobalFlush();
}
