/*
 * Names the three combinations of being generated and being in the database.
 */
namespace ZenreTix.Data.Dictionary
{
    public enum CodeGenerationState 
    { 
        GeneratedAndInDatabase, 
        GeneratedButMissingFromDatabase,
        InDatabaseButNotGenerated
    }
}
