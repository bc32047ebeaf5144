namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    public enum SaintCounterType
    {
        /// <summary>
        /// Values are implicit from position (Sale 0), so keep the order.
        /// </summary>
        Sale,
        Activity,
        Ticket
    }
}
