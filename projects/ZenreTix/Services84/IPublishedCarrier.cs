using System;

namespace ZenreTix.Services84
{
    /// <summary>
    /// Publishing fields carried by any entity that can be published; PublishFrom and PublishTo
    /// bound the publishing period.
    /// </summary>
    public interface IPublishedCarrier
	{
        /// <summary>
        /// Publish event date
        /// </summary>
        DateTime PublishEventDate { get; set; }
        /// <summary>
        /// Paired with PublishFrom as the end of the publishing period.
        /// </summary>
        DateTime PublishTo { get; set; }
        DateTime PublishFrom { get; set; }
        /// <summary>
        /// Publishing state flag kept separately from the date range.
        /// </summary>
        bool IsPublished { get; set; }
    }
}
