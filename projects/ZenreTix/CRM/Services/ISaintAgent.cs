namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Declares the agent's display name and description for SAINT counters and statuses.
    /// </summary>
    [Reflection.Agent("Saint Agent",
                       "Interface for the Saint Agent. Administration and maintenance of SAINT counters and statuses")]
    public interface ISaintAgent : IAgent
    {
        /// <summary>
        /// Creates a default SaintConfiguration object
        /// </summary>
        /// <returns>The default object</returns>
        SaintConfiguration CreateDefaultSaintConfiguration();

        /// <summary>
        /// Saves a SaintConfiguration object
        /// </summary>
        /// <param name="saintConfiguration">The object to save</param>
        /// <returns>The new saved object</returns>
        SaintConfiguration SaveSaintConfiguration(SaintConfiguration saintConfiguration);

        /// <summary>
        /// Creates a default StatusMonitor object
        /// </summary>
        /// <returns>The default object</returns>
        StatusMonitor CreateDefaultStatusMonitor();

        /// <summary>
        /// Saves a StatusMonitor object
        /// </summary>
        /// <param name="statusMonitor">The object to save</param>
        /// <returns>The new saved object</returns>
        StatusMonitor SaveStatusMonitor(StatusMonitor statusMonitor);

        /// <summary>
        /// Creates a default StatusMonitorPeriods object
        /// </summary>
        /// <returns>The default object</returns>
        StatusMonitorPeriods CreateDefaultStatusMonitorPeriods();

        /// <summary>
        /// Saves a StatusMonitorPeriods object
        /// </summary>
        /// <param name="statusMonitorPeriods">The object to save</param>
        /// <returns>The new saved object</returns>
        StatusMonitorPeriods SaveStatusMonitorPeriods(StatusMonitorPeriods statusMonitorPeriods);

        /// <summary>
        /// Returns all configurations with no filter.
        /// </summary>
        SaintConfiguration[] GetSaintConfigurations();

        /// <summary>
        /// Filters by an id together with a type string.
        /// </summary>
        StatusMonitor[] GetStatusMonitors(int id, string type);

        /// <summary>
        /// Single monitor by id.
        /// </summary>
        StatusMonitor GetStatusMonitor(int id);

        /// <summary>
        /// Schedule a batch run of regenerating all status monitors from items in archive
        /// </summary>
        /// <param name="runAsBatch">If true, this will be scheduled as a batch, otherwise it will synchronous</param>
        /// <returns>Batch settings for start and finish</returns>
        BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch);

        /// <summary>
        /// Sets the rank on statusmonitors
        /// </summary>
        /// <param name="type">Type of statusmonitors</param>
        /// <param name="itemsIds">Ids of statusmonitors in the correct order</param>
        void SetRankOnStatusMonitors(string type, int[] itemsIds);

        /// <summary>
        /// Regenerate a single status monitors from items in archive defined by id
        /// </summary>
        /// <param name="statusMonitorId">The id of the status monitor to regenerate</param>
        void RegenerateStatusMonitor(int statusMonitorId);

        /// <summary>
        /// Schedule a batch run of regenerating all counters in archive
        /// </summary>
        /// <param name="runAsBatch">If true, this will be scheduled as a batch, otherwise it will run synchronously</param>
        /// <returns>Batch settings for start and finish</returns>
        BatchTaskInfo RegenerateCounters(bool runAsBatch);

        /// <summary>
        /// Takes no arguments and returns one periods object.
        /// </summary>
        StatusMonitorPeriods GetStatusMonitorPeriods();
    }
}
