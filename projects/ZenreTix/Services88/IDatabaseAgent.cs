/*
 * Two IAgent-derived lookups, each returning a DictionaryStepInformation array from a different
 * source.
 */
namespace ZenreTix.Services88
{
  [Agent("Database Agent", "Interface for the Database Agent. Database schema queries and changes")]
  public interface IDatabaseAgent : IAgent
  {
    DictionaryStepInformation[] GetStepsInDatabase();

    DictionaryStepInformation[] GetStepsFromNetServerCode();
  }
}
