namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The sub-values a stored activity counter criterion holds, in their stored order; Count is
    /// how many there are.
    /// </summary>
    public enum SaintActivityParameters
    {
        ActivityType = 0,
        Direction = 1,
        Intention = 2,
        Count = 3
    }

    /// <summary>
    /// The sub-values a stored sale counter criterion holds, in their stored order; Count is how
    /// many there are.
    /// </summary>
    public enum SaintSaleParameters
    {
        SaleStatus = 0,
        AmountClass = 1,
        Count = 2
    }

    /// <summary>
    /// The sub-values a stored ticket counter criterion holds, in their stored order; Count is how
    /// many there are.
    /// </summary>
    public enum SaintTicketParameters
    {
        TicketStatus = 0,
        TicketCategory = 1,
        Count = 2
    }
}
