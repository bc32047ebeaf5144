namespace ZenreTix.Services87
{
    [Agent("Database Agent", "Interface for the Database Agent. Database schema queries and changes")]
    public interface IDatabaseAgent : IAgent
    {
        ZenreTix.Services87.DictionaryStepInformation[] GetStepsInDatabase();
        ZenreTix.Services87.DictionaryStepInformation[] GetStepsFromNetServerCode();
    }
}
