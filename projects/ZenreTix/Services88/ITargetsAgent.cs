namespace ZenreTix.Services88
{
    /// <summary>
    /// Declares the agent's display name and description for targets.
    /// </summary>
    [Agent("Targets Agent", "Interface for the Targets Agent. Agent lets you configure targets, and retrieve targets")]
	public interface ITargetsAgent : IAgent
	{
        /// <summary>
        /// Creates a default TargetAssignment object
        /// </summary>
        /// <returns>The default object</returns>
        TargetAssignment CreateDefaultTargetAssignment();

        /// <summary>
        /// Creates a default TargetGroup object
        /// </summary>
        /// <returns>The default object</returns>
        TargetGroup CreateDefaultTargetGroup();

        /// <summary>
        /// Saves a TargetGroup object
        /// </summary>
        /// <param name="targetGroup">The object to save</param>
        /// <returns>The new saved object</returns>
        TargetGroup SaveTargetGroup(TargetGroup targetGroup);

        /// <summary>
        /// Deletes a TargetGroup object
        /// </summary>
        /// <param name="targetGroupId">The TargetGroupId of the object to delete</param>
        void DeleteTargetGroup(int targetGroupId);

        /// <summary>
        /// Get targetgroup by id
        /// </summary>
        /// <param name="targetGroupId">Target group id</param>
        TargetGroup GetTargetGroup(int targetGroupId);

        /// <summary>
        /// Get targetgroup by year
        /// </summary>
        /// <param name="targetYear">Target year</param>
        /// <param name="entityType">Target entity type</param>
        TargetGroup GetTargetGroupForYear(int targetYear, TargetEntityType entityType);
    }
}
