/*
 * String keys whose values equal their own names. Being const, they are compiled into callers, and
 * ProjectTypeId equals ProjectTypeConstants.PrimaryKeyName.
 */
namespace ZenreTix.Data
{
	public static class ProjectStatusConstants
	{
		public const string ProjectTypeId = "ProjectTypeId";
		public const string GetDeletedStageLinks = "GetDeletedStageLinks";
		public const string ProjectTypeStageLinkDeleted = "ProjectTypeStageLinkDeleted";
		public const string GetDeletedStages = "GetDeletedStages";
		public const string ProjectTypeStatusLinkId = "ProjectTypeStatusLinkId";
	}
}
