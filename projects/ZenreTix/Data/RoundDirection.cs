namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    public enum RoundDirection
    {
        /// <summary>
        /// No explicit values, so Closest is 0; reordering members changes stored values.
        /// </summary>
        Closest,
        Up,
        Down
    }
}
