using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Provides implementation details for ProjectTypeStatusLink service.
    /// </summary>
    /// <remarks>
    /// Internal service. Do not consume directly.
    /// </remarks>
    public static class ProjectTypeStatusLinkImplementation
    {
        /// <summary>
        /// Get a specific ProjectTypeStatusLink from HDB.
        /// </summary>
        /// <param name="projectTypeStatusLinkId">Specific ProjectTypeStatusLink - given by PK</param>
        /// <returns>ProjectTypeStatusLink object that combines information from ProjectTypeStatusLink, ProjType and ProjStatus tables.</returns>
        public static ProjectTypeStatusLink GetProjectTypeStatusLink(int projectTypeStatusLinkId)
        {
            // The permission check runs before any row is read, so a user without rights learns
            // nothing about the link.
            CheckPermissions();
            // Save reference to ProjectTypeStatusLink
            ProjectTypeStatusLinkRow transistion = ProjectTypeStatusLinkRow.GetFromIdxProjectTypeStatusLinkId(projectTypeStatusLinkId);

            // Save reference to parent ProjType and ProjStatus
            ProjTypeRow projectType = ProjTypeRow.GetFromIdxProjTypeId(transistion.ProjTypeId);
            // The link row's ProjStatusId is the status this transition leads to, so it is read as
            // the end status.
            ProjStatusRow endStatus = ProjStatusRow.GetFromIdxProjStatusId(transistion.ProjStatusId);

            // Setup the ProjectTypeStatusLink output object
            ProjectTypeStatusLink right =
                new ProjectTypeStatusLink
                {
                    ProjectTypeStatusLinkId = transistion.ProjectTypeStatusLinkId,
                    ProjStatusId = endStatus.ProjStatusId,
                    ProjStatusName = endStatus.Name,
                    ProjStatusTooltip = endStatus.Tooltip,
                    ProjTypeId = projectType.ProjTypeId,
                    ProjTypeName = projectType.Name,
                    ProjTypeTooltip = projectType.Tooltip
                };

            // Return result.
            return right;
        }

        /// <summary>
        /// Verifies that the current user has permissions to use this service.
        /// Throws if the user lacks the required function rights.
        /// </summary>
        private static void CheckPermissions()
        {
            FunctionRightCache funcCache = FunctionRightCache.GetCurrent();

            // Either right is enough; the user is refused only when both "admin-workflow" and
            // "admin-all" are missing.
            if (!funcCache.HasFunctionRight("admin-workflow")
                && !funcCache.HasFunctionRight("admin-all"))
            {
                // The same resource string is passed as both the message and the detail.
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }
    }
}
