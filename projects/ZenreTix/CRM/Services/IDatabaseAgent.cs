namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Contract for comparing the user steps recorded in the database with those compiled into the
    /// server.
    /// </summary>
    [Reflection.Agent("Database Agent",
                       "Interface for the Database Agent. Database schema queries and changes")]
    public interface IDatabaseAgent : IAgent
    {
        /// <summary>
        /// Fetches the definition of the user steps currently loaded into the database.
        /// </summary>
        /// <returns>Returns a list of information reflecting the information recorded in the DictionaryStep table and associated SDT-definitions and plugins.</returns>
        DictionaryStepInformation[] GetStepsInDatabase();

        /// <summary>
        /// Fetches the step definition from the server code in ZenreTix.NetServer.Services.dll.
        /// </summary>
        /// <returns>A list of DictionaryStepInformation derived from what is compiled into NetServer.Services assembly.</returns>
        DictionaryStepInformation[] GetStepsFromNetServerCode();
    }
}
