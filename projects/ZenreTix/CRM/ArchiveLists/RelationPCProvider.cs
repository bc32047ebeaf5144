using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Relation list from a person to a company, the mirror of the company-to-person provider.
    /// </summary>
    public class RelationPCProvider : RelationQueryProviderBase<RelationSourcePersonExtender, RelationTargetContactExtender>
    {
        public RelationPCProvider(bool isReversed) : base(isReversed)
        {
            RegisterRetiredPersonEntity();
            RegisterStopContactEntity(true);
        }
        /// <summary>
        /// Create a relations provider acting in person mode or not
        /// </summary>
        /// <param name="isReversed">Means reversed as before. NOT for reversed.</param>
        /// <param name="personMode">If false it acts as normal contact-contact relation provider without using contactperson seperately</param>
        public RelationPCProvider(bool isReversed, bool personMode) : base(isReversed)
        {
            // Only in person mode is the stopped-company entity registered with true; otherwise it
            // is registered with false.
            RegisterRetiredPersonEntity();
            if (personMode)
                RegisterStopContactEntity(true); // need to register stopped contacts, since implicitly we do a contact join
            else
                RegisterStopContactEntity(false);
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);

            // The source end is a person, so it filters on retired; the target end is a company,
            // so it filters on stop.
            OriginalSourceExtender.DropRetiredPersons = !IsEntityDesired(_retiredPersonEntity);
            OriginalTargetExtender.DropStoppedContacts = !IsEntityDesired(_stoppedContactEntity);
        }
    }
}
