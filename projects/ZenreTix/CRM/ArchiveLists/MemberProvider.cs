using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Base for membership lists that can show retired people and stopped companies as optional
    /// entities.
    /// </summary>
    public abstract class MemberProvider<RootExtender> : TypedQueryProviderBase<ArchiveRow, RootExtender>
        where RootExtender : IArchiveExtender, new()
    {
        protected const string _retiredPersonEntity = "retired";
        protected const string _stoppedContactEntity = "stop";
        private FieldInfo _personId;
        
        private FieldInfo _contactId;

        protected abstract void AddPersonAndContactIds();

        public MemberProvider(ArchiveRowTypeInfo rowTypeInfo)
            : base(rowTypeInfo)
        {
            RegisterEntity(new ArchiveRowTypeInfo(_retiredPersonEntity, "[SR_PA_RETIRED_PERSONS]", true));
            RegisterEntity(new ArchiveRowTypeInfo(_stoppedContactEntity, "[SR_RELATIONARCHIVE_STOPPEDCONTACTS]", true));
        }

        /// <summary>
        /// Adds the person and company ids only when those tables are in the query, so AcceptRow
        /// can check read rights on them.
        /// </summary>
        public override void PostProcessQuery()
        {
            AddPersonAndContactIds();
            // Make sure person ID is returned whether it was explicitely asked for or not
            PersonTableInfo match1 = TablesInfo.GetPersonTableInfo();
            TableInfo personInfo = Array.Find<TableInfo>(RootQuery.Query.GetTableInfos(),
                item => item.IsSameTable(match1));
            if (personInfo != null)
            {
                _personId = ((PersonTableInfo)personInfo).PersonId;
                RootQuery.Query.ReturnFields.Add(_personId);
            }

            // Make sure a contact ID is returned whether it was explicitely asked for or not
            ContactTableInfo match2 = TablesInfo.GetContactTableInfo();
            TableInfo contactInfo = Array.Find<TableInfo>(RootQuery.Query.GetTableInfos(),
                item => item.IsSameTable(match2));
            if (contactInfo != null)
            {
                _contactId = ((ContactTableInfo)contactInfo).ContactId;
                RootQuery.Query.ReturnFields.Add(_contactId);
            }
        }

        /// <summary>
        /// Check that there exists an ID and that the user has the right to see that ID
        /// </summary>
        protected override bool AcceptRow(SoDataReader reader)
        {
            // A row is kept only when the base accepts it and the user can read every id that was
            // found.
            bool accept = base.AcceptRow(reader);

            if (_contactId != null)
                accept &= reader.Sentries.CanFieldDo(_contactId, EFieldRight.Read);

            if (_personId != null)
                accept &= reader.Sentries.CanFieldDo(_personId, EFieldRight.Read);

            return accept;
        }
    }
}
