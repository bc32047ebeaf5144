/*
 * Holds the project type key name, the same string as ProjectStatusConstants.ProjectTypeId.
 */
namespace ZenreTix.Data
{
	public static class ProjectTypeConstants
	{
		public const string PrimaryKeyName = "ProjectTypeId";
	}
}
