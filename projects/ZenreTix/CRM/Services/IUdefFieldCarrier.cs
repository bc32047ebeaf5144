namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Entities that carry the values of their user-defined fields, keyed by field name.
    /// </summary>
    public interface IUdefFieldCarrier
    {
        StringDictionary UserDefinedFields { get; set; }
    }
}
