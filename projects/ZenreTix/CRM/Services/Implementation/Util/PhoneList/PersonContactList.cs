/*
 * Builds ordered lists of PersonContact entries from person or contact ids. The ids come either
 * from entity collections or from the first column of a data reader. Two query methods select
 * person ids: one for the persons under a contact and one for the members of a group. Both sort by
 * last name and then first name, and both pass the open reader to FromPersonDataReader. Add
 * appends, so the list keeps the query's order.
 */
namespace ZenreTix.CRM.Services.Implementation.Util.PhoneList
{
    using System.Collections;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Entities;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    /// <summary>
    /// Typed wrapper over CollectionBase: entries go in through Add, and the indexer casts them
    /// back to PersonContact.
    /// </summary>
    public class PersonContactList
        : CollectionBase
    {
        public PersonContactList()
        {
        }

        /// <summary>
        /// Returns the index at which the entry was stored.
        /// </summary>
        public int Add(PersonContact pc)
        {
            return List.Add(pc);
        }

        public PersonContact this[int index]
        {
            get { return (PersonContact) this.List[index]; }
            set { this.List[index] = value; }
        }

        public static PersonContactList FromPersonCollection(PersonCollection pcol)
        {
            PersonContactList personContactList = new PersonContactList();

            foreach (Entities.Person p in pcol)
            {
                personContactList.Add(PersonContact.FromPerson(p.PersonId));
            }

            return personContactList;
        }

        public static PersonContactList FromPersonDataReader(SoDataReader reader)
        {
            PersonContactList personContactList = new PersonContactList();

            // Reads until the reader is exhausted. The caller must pass a reader positioned before
            // its first row, with an int person id in column 0. An empty result gives an empty
            // list.
            while (reader.Read())
            {
                personContactList.Add(PersonContact.FromPerson((int)reader[0]));
            }

            return personContactList;
        }

        public static PersonContactList FromContactDataReader(SoDataReader reader)
        {
            PersonContactList pcl = new PersonContactList();

            while (reader.Read())
            {
                // Each row builds a Contact, which opens its own connection and runs its own query
                // while this reader is still open.
                pcl.Add(PersonContact.FromContact((int)reader[0]));
            }

            return pcl;
        }

        public static PersonContactList FromContactCollection(ContactCollection ccol)
        {
            PersonContactList pcl = new PersonContactList();
            foreach (Entities.Contact c in ccol)
            {
                pcl.Add(PersonContact.FromContact(c.ContactId));
            }
            return pcl;
        }

        public static PersonContactList GetContactPhoneList(int contactid)
        {
            PersonTableInfo pi = TablesInfo.GetPersonTableInfo();
            Select select = S.NewSelect();

            select.ReturnFields.Add(pi.PersonId);
            // Only persons whose contact id equals the given contact are selected.
            select.Restriction = pi.ContactId.Equal(S.Parameter(contactid));
            select.OrderBy.Add(pi.Lastname);
            select.OrderBy.Add(pi.Firstname);


            PersonContactList pcl = null;
            using (SoConnection conn = ConnectionFactory.GetConnection())
            {
                conn.Open();
                SoCommand cmd = conn.CreateCommand();
                cmd.SqlCommand = select;
                using (SoDataReader reader = cmd.ExecuteReader())
                {
                    // The list has to be built inside the using block, because the reader cannot
                    // be read once it is disposed.
                    pcl = PersonContactList.FromPersonDataReader(reader);
                    reader.Close();
                }
                conn.Close();
            }

            return pcl;
        }

        public static PersonContactList GetGroupPersonCollection(int groupid)
        {
            AssociateTableInfo ai = TablesInfo.GetAssociateTableInfo();
            PersonTableInfo pi = TablesInfo.GetPersonTableInfo();
            Select select = S.NewSelect();
            
            select.ReturnFields.Add(pi.PersonId);
            // A person qualifies when its id appears among the associate table's person ids and
            // that table's group index equals the given group.
            select.Restriction = pi.PersonId.In(ai.PersonId).And(ai.GroupIdx.Equal(S.Parameter(groupid)));
            select.OrderBy.Add(pi.Lastname);
            select.OrderBy.Add(pi.Firstname);

            PersonContactList pcl = null;
            using (SoConnection conn = ConnectionFactory.GetConnection())
            {
                conn.Open();
                SoCommand cmd = conn.CreateCommand();
                cmd.SqlCommand = select;
                using (SoDataReader reader = cmd.ExecuteReader())
                {
                    pcl = PersonContactList.FromPersonDataReader(reader);
                    reader.Close();
                }
                conn.Close();
            }

            return pcl;
        }
    }
}
