/*
 * Eight associate list provider kinds, numbered 0 to 7; Associate is the zero, default value.
 */
namespace ZenreTix.CRM.Lists
{
    public enum AssociateMDOProviderType
    {
        Associate = 0,
        Resource = 1,
        DiaryOwner = 2,
        GroupView = 3,
        ProjectAssociates = 4,
        QuoteApprovers = 5,
        ServiceAssociates = 6,
        VisibleForAssociatesAndGroups = 7,
    }
}
