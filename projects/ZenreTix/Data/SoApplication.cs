using System.Web;
using System.Web.UI;

namespace ZenreTix.Data
{
    #region enums
    /// <summary>
    /// Stored as short. Values follow their position, so new members go at the end and no member is
    /// removed or moved; the deprecated one keeps its place for that reason.
    /// </summary>
    public enum Panel : short
    {
		None,
		Contact,
        Selection,
		Project,
		Diary,
        EMail,
        Reporter,
        MyZenreTix,
        Custom,

		// This value is deprecated
		Obsolete1,

		Browser
    }

    /// <summary>
	/// The Views are necessary to use outside Super Panel, because 
	/// they are used for many other purposes than that. Hence they need a separate name for clarity
    /// </summary>
	public enum MainView : short
	{
		/// <summary>
		/// Obsolete1 is kept so the members after it keep their values.
		/// </summary>
		None,
		ContactMain,
		ContactUDef,
		ContactInterest,
		ProjectMain,
		ProjectUDef,
		DiaryDay,
		DiaryWeek,
		DiaryView,
		DiaryMonth,
		EmailInbox,
		EmailSent,
		EmailArchived,
		SelectionMain,
		SelectionTask,
		ReporterMain,

		// This value is deprecated
		Obsolete1,
		Custom,
		ContactSaint,
		ContactBrowser,
		ProjectImage,
		ProjectEvent,
		ProjectSaint,
		ProjectBrowser
	}

    /// <summary>
    /// Values follow declaration order; add new members only at the end.
    /// </summary>
    public enum MiniPanelView : short
    {
        None,
        Day,
        NextDay,
        Week,
        NextWeek,
        Month,
        ToDo,
        Preview,
        Contact,
        ContactInterest,
        ContactUdef,
        Person,
        PersonInterest,
        PersonUdef,
        Project,
        ProjectUdef,
        ProjectMember,
        Selection,
        SelectionMember,
		Notepad,
		Browser
    }

	public enum ArchiveView : short
	{
		None,
		Person,
		Relations,
		Projects,
		ContactActivities,
		ProjectMember,
		ProjectActivities,
		DiaryCheckList,
		SelectionMember,
		ReporterDocuments,
		Email,
		Custom,
		Browser,
	}
#endregion
}
