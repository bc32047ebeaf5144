namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The kind of value a list provider's additional info takes (<see cref="MDOAdditionalInfoAttribute"/>).
    /// </summary>
    public enum ListDataType
    {
        Integer
    }
}
