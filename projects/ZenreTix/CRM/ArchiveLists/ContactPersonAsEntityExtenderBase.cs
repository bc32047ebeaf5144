using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Left outer join with Contact then Person table.
	/// Will also send person information to client, so the table can be sent to unique renderer for persons.
	/// </summary>
	public abstract class ContactPersonAsEntityExtenderBase : ContactPersonExtender
    {
        /// <summary>
        /// If we're going to switch to person, this means the navigation should trigger a change in tab.
        /// </summary>
        protected abstract bool SwitchNavigation { get; }

        /// <summary>
        /// If we're going to switch to person, this means the row type should be changed to person.
        /// </summary>
        protected abstract bool SwitchEntity { get; }

        /// <inheritdoc />
        public ContactPersonAsEntityExtenderBase(Features features) : base(features)
		{
            // Without a restriction this subtree is left out of the query.
            DisableSubtreeIfNoRestriction = true;
		}

        /// <inheritdoc />
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // The reader returns the person id that GetInt32 gives. Only values above zero count
            // as a person, so contact-only rows keep their contact behaviour.
            int personId = reader.GetInt32(_ourPerson.PersonId);
            int contactId = reader.GetInt32(((ContactTableInfo) Parent.TableToExtend).ContactId);

            if (personId > 0)
            {
                if (SwitchNavigation)
                {
                    // For person 5 at contact 9 this gives "nav=person&person_id=5&contact_id=9".
                    row.AddLinkHint(String.Concat("nav=person&person_id=", personId.ToString(), "&contact_id=", contactId.ToString()));
                }
                if (SwitchEntity)
                {
                    // The row is then keyed by person id, so client-side selection uses the
                    // person, not the contact.
                    row.RowType = "person";
                    row.RowKey = personId;
                }
            }
        }
	}
}
