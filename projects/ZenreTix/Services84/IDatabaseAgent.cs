namespace ZenreTix.Services84
{
    [Agent("Database Agent", "Interface for the Database Agent. Database schema queries and changes")]
    public interface IDatabaseAgent : IAgent
    {
        ZenreTix.Services84.DictionaryStepInformation[] GetStepsInDatabase();
        ZenreTix.Services84.DictionaryStepInformation[] GetStepsFromNetServerCode();
    }
}
