/*
 * Lists person-to-person relations, with person extenders on both sides and the retired-person
 * entity registered at construction.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public class RelationPPProvider : RelationQueryProviderBase<RelationSourcePersonExtender, RelationTargetPersonExtender>
    {
        public RelationPPProvider(bool isReversed) : base(isReversed)
        {
            RegisterRetiredPersonEntity();
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);

            // Both sides read one flag, so retired persons are kept or dropped on source and
            // target together.
            OriginalSourceExtender.DropRetiredPersons = !IsEntityDesired(_retiredPersonEntity);
            OriginalTargetExtender.DropRetiredPersons = !IsEntityDesired(_retiredPersonEntity);
        }
    }
}
