namespace ZenreTix.Services86
{
    [Agent("Database Agent", "Interface for the Database Agent. Database schema queries and changes")]
    public interface IDatabaseAgent : IAgent
    {
        ZenreTix.Services86.DictionaryStepInformation[] GetStepsInDatabase();
        ZenreTix.Services86.DictionaryStepInformation[] GetStepsFromNetServerCode();
    }
}
