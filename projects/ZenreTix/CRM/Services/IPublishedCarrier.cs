using System;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Entities that can be published, with the publishing period.
    /// </summary>
    public interface IPublishedCarrier
    {
        DateTime PublishEventDate { get; set; }
        DateTime PublishTo { get; set; }
        DateTime PublishFrom { get; set; }
        bool IsPublished { get; set; }
    }
}
