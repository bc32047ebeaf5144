using System;

namespace ZenreTix.CRM
{

    /// <summary>
    /// Additional projecticinfo that is currently not supported by the user interface, but might be in the future.
    /// </summary>
    public interface IProjectInfo2 : IProjectInfo
    {
        /// <summary>
        /// Extra project values; callers must check that an IProjectInfo also implements this
        /// interface before using them.
        /// </summary>
        bool HasGuide { get; }
        DateTime ProjectEndDate { get; }
	    int NextMileStoneAppointmentId { get;}
	    DateTime NextMilestoneDate { get; }
        string InfoText { get; }
    }
}
