/*
 * Lists contact-to-contact relations, with contact extenders on both the source and the target
 * side. Stopped contacts are registered at construction, and SetDesiredEntities then tells both
 * extenders whether to drop them.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public class RelationCCProvider : RelationQueryProviderBase<RelationSourceContactExtender, RelationTargetContactExtender>
    {
        public RelationCCProvider(bool isReversed) : base(isReversed)
        {
            // need to register stopped contacts, since implicitly we do a contact join
            RegisterStopContactEntity(true);
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);

            // Both sides read the same entity flag, so stopped contacts are kept or dropped on
            // source and target together.
            OriginalSourceExtender.DropStoppedContacts = !IsEntityDesired(_stoppedContactEntity);
            OriginalTargetExtender.DropStoppedContacts = !IsEntityDesired(_stoppedContactEntity);
        }
    }
}
