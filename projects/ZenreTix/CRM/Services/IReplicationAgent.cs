namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Declares the agent's display name and description for replication administration.
    /// </summary>
    [Reflection.Agent("Replication Agent",
                       "Interface for the Replication Agent. Replication/Travel administration")]
    public interface IReplicationAgent : IAgent
    {
        /// <summary>
        /// Creates a default sattellite object
        /// </summary>
        /// <returns>The default object</returns>
        Satellite CreateDefaultSatellite();

        /// <summary>
        /// Saves a Satteliite object
        /// </summary>
        /// <param name="satellite">The object to save</param>
        /// <returns>The new saved object</returns>
        Satellite SaveSatellite(Satellite satellite);

        /// <summary>
        /// Areas are read by int id; GetAreaList is the batch form.
        /// </summary>
        Area GetArea(int areaId);

        /// <summary>
        /// Sets freetext search on or off on the contacts, persons, , companynews, companyinterests, contactInterests, notes, tags and keywords in the area database
        /// </summary>
        /// <remarks>
        /// Remember to also run abstraction on the groups changed.
        /// </remarks>
        /// <param name="areaId">ID of the area being updated</param>
        /// <param name="freetextEnabled">True to enable freetext search on the tables, false to disable</param>
        void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled);

        /// <summary>
        /// Batch form of GetArea.
        /// </summary>
        Area[] GetAreaList(int[] areaIds);

        /// <summary>
        /// Reads a satellite saved with SaveSatellite.
        /// </summary>
        Satellite GetSatellite(int satelliteId);

        /// <summary>
        /// License data is returned as an array of owners.
        /// </summary>
        LicenseOwner[] GetCentralLicense();

        /// <summary>
        /// Takes and returns the whole array of owners.
        /// </summary>
        LicenseOwner[] SaveCentralLicense(LicenseOwner[] license);
    }
}
