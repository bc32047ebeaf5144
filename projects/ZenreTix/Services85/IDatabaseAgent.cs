namespace ZenreTix.Services85
{
    [Agent("Database Agent", "Interface for the Database Agent. Database schema queries and changes")]
    public interface IDatabaseAgent : IAgent
    {
        ZenreTix.Services85.DictionaryStepInformation[] GetStepsInDatabase();
        ZenreTix.Services85.DictionaryStepInformation[] GetStepsFromNetServerCode();
    }
}
