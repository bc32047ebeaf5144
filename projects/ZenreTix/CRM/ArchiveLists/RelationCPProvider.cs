using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Relation list from a company to a person; the source end can hide stopped companies, the
    /// target end retired people.
    /// </summary>
    public class RelationCPProvider : RelationQueryProviderBase<RelationSourceContactExtender, RelationTargetPersonExtender>
    {
        public RelationCPProvider(bool isReversed) : base(isReversed)
        {
            RegisterStopContactEntity(true);
            RegisterRetiredPersonEntity();
        }

        /// <summary>
        /// Create a relations provider acting in person mode or not
        /// </summary>
        /// <param name="isReversed">Means reversed as before. NOT for reversed.</param>
        /// <param name="personMode">If false it acts as normal contact-contact relation provider without using contactperson seperately</param>
        public RelationCPProvider(bool isReversed, bool personMode) : base(isReversed)
        {
            // Only in person mode is the stopped-company entity registered with true; otherwise it
            // is registered with false.
            if (personMode)
                RegisterStopContactEntity(true); // need to register stopped contacts, since implicitly we do a contact join
            else
                RegisterStopContactEntity(false);

            RegisterRetiredPersonEntity();
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);

            // Each end filters on the entity that fits its row type: companies by stop, people by
            // retired.
            OriginalSourceExtender.DropStoppedContacts = !IsEntityDesired(_stoppedContactEntity);
            OriginalTargetExtender.DropRetiredPersons = !IsEntityDesired(_retiredPersonEntity);
        }
    }
}
