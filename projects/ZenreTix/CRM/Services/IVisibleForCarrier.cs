using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Entities whose visibility is limited to an associate or group. FieldProperties holds the
    /// field right of VisibleFor; Carrier implements it.
    /// </summary>
    public interface IVisibleForCarrier
    {
        VisibleFor[] VisibleFor { get; set; }
        FieldPropertyDictionary FieldProperties { get; set; }
    }
}
