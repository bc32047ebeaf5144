using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    //big a** helper class to avoid code duplication between archive-select and the tryptic
    //shadow-selection-helper-methods.
    public class ShadowSelectionHelper
    {
        //HashSet of combined contact- and personIds that matches if the given filtering on contact- and personId is accepted as being in the final list.
        private HashSet<long> _contactPersonIdFilter;
        /// <summary>
        /// Remembers the contact/person keys already returned, so each pair is accepted once per
        /// thread; the capacity is 500.
        /// </summary>
        private readonly ThreadwiseKeyCache<long> _distinctRows = new ThreadwiseKeyCache<long>(500);
        private ArchiveSelect _rootQuery;
        private FieldInfo _personIdFieldInfo;
        private FieldInfo _contactIdFieldInfo;
        private ArchiveRestrictionInfo[] _restrictions;

        public ShadowSelectionHelper(ArchiveSelect rootQuery)
        {
            SetRootQuery(rootQuery);
        }

        public void SetRootQuery(ArchiveSelect rootQuery)
        {
            _rootQuery = rootQuery;

            // Each id column is added to the query's return fields so AcceptRow and AddRowInfo can
            // read it.
            var contactInfo = _rootQuery?.ShadowContactTableInfo;
            var personInfo = _rootQuery?.ShadowPersonTableInfo;

            if (contactInfo != null)
            {
                _contactIdFieldInfo = contactInfo.ContactId;
                _rootQuery.Query.ReturnFields.Add(_contactIdFieldInfo);
            }

            if (personInfo != null)
            {
                _personIdFieldInfo = personInfo.PersonId;
                _rootQuery.Query.ReturnFields.Add(_personIdFieldInfo);
            }
        }

        public void SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            _restrictions = restrictions;

            // The values come in contactId, personId pairs in sequence.
            var restriction = (_restrictions.ToList()).Find(item => item.Name == "contactpersonids");
            if (restriction != null)
            {
                var contactPersonIds = new List<string>(restriction.Values);
                // A single value gives no filter, so all rows pass.
                if (contactPersonIds.Count > 1)
                    //X concatenation, X int to int32 conversion... The contactPersonIds-restriction should most likely just give us two lists of
                    //contactids and personids
                {
                    _contactPersonIdFilter = new HashSet<long>(contactPersonIds.Count);
                    // An odd number of values makes i + 1 run past the end and throw.
                    for (var i = 0; i < contactPersonIds.Count; i += 2)
                    {
                        var contactId = 0;
                        var personId = 0;

                        var contactIdstring = contactPersonIds[i];
                        var personIdstring = contactPersonIds[i + 1];

                        // Unparseable ids stay 0.
                        int.TryParse(contactIdstring, out contactId);
                        int.TryParse(personIdstring, out personId);

                        // The contact id goes in the high 32 bits and the person id is added
                        // below. Contact 5 and person 7 give 5 * 2^32 + 7. A negative person id
                        // borrows from the contact part, and AcceptRow builds the key the same
                        // way, so the keys still match.
                        var contactPersonIdLong = (((long)contactId) << 32) + personId;
                        _contactPersonIdFilter.Add(contactPersonIdLong);
                    }
                }
            }
        }

        public FieldInfo[] RequiredPhaseOneFields()
        {
            if (_contactIdFieldInfo == null)
            {
                throw new InvalidOperationException("Could not find a contact ID field for shadow selection. Is your _rootQuery.ShadowContactTableInfo setup correctly?");
            }

            if (_personIdFieldInfo == null)
            {
                throw new InvalidOperationException("Could not find a person ID field for shadow selection. Is your _rootQuery.ShadowPersonTableInfo setup correctly?");
            }
            return new FieldInfo[] { _personIdFieldInfo, _contactIdFieldInfo };
        }

        public static string[] AddContactAndPersonColumns(string[] columnIds)
        {
            var columnList = new List<string>(columnIds);

            // Find returns null when the column is absent, so this adds each id column only once.
            if (String.IsNullOrEmpty(columnList.Find(s => s == "contact/contactId")))
            {
                columnList.Add("contact/contactId");
            }
            if (String.IsNullOrEmpty(columnList.Find(s => s == "person/personId")))
            {
                columnList.Add("person/personId");
            }

            return columnList.ToArray();
        }
        //The bool signifies if we want to stop looking for rows.
        //if not, we should add to the row

        public bool AcceptRow(SoDataReader reader)
        {
            // Returns true when the row should be kept: it is wanted and not seen before on this
            // thread. The check relies on Add returning false for a new key. The person column may
            // be missing from the reader, so its index is checked first.
            var contactId = 0;
            
            if (_contactIdFieldInfo != null)
            {
                contactId = reader.GetInt32(_contactIdFieldInfo);
            }

            var personId = 0;
            if (_personIdFieldInfo != null && reader.GetIndexOfField(_personIdFieldInfo) > -1)
            {
                personId = reader.GetInt32(_personIdFieldInfo);
            }

            // A row with neither id cannot be keyed, so it is rejected.
            if (contactId == 0 && personId == 0)
            {
                //One of them has to be non-zero, otherwise something is wrong...
                return (false);
            }

            //Nice shift to make a 64-bit number to av a single key - avoids the problems of a tuple in c# (thanks to indexing with classes)
            var contactPersonIdLong = (((long)contactId) << 32) + personId;
            //If we have a request for a specific set of contact/person-pairs we must check if the contact/person matches a specific pair.
            if (_contactPersonIdFilter != null)
            {
                // The pair is recorded as seen only when it passes the filter, because &&
                // short-circuits.
                return _contactPersonIdFilter.Contains(contactPersonIdLong) && !_distinctRows.Add(contactPersonIdLong);
            }
           
            return !_distinctRows.Add(contactPersonIdLong);
        }

        public void AddRowInfo(SoDataReader reader, ArchiveRow row)
        {
            var personId = 0;
            if (_personIdFieldInfo != null)
            {
                personId = reader.GetInt32(_personIdFieldInfo);
            }
            var contactId = 0;
            if (_contactIdFieldInfo != null)
            {
                contactId = reader.GetInt32(_contactIdFieldInfo);
            }

            // Any person id wins, so a row with both ids becomes a person row; rights come from
            // the sentry of that table.
            if (personId > 0)
            {
                row.RowType = "person";
                row.RowKey = personId;
                row.ReplaceLinkHint("nav", "person");
                row.ReplaceLinkHint("person_id", Convert.ToString(personId));
                row.ReplaceLinkHint("contact_id", Convert.ToString(contactId));
                var sentry = reader.Sentries[_personIdFieldInfo.Parent];
                if (sentry != null)
                {
                    row.RowRight = sentry.GetTableRight(_personIdFieldInfo.Parent);
                }
            }
            else if (contactId > 0)
            {
                row.RowType = "contact";
                row.RowKey = contactId;
                row.ReplaceLinkHint("nav", "contact");
                row.ReplaceLinkHint("person_id", Convert.ToString(personId));
                row.ReplaceLinkHint("contact_id", Convert.ToString(contactId));
                var sentry = reader.Sentries[_contactIdFieldInfo.Parent];
                if (sentry != null)
                {
                    row.RowRight = sentry.GetTableRight(_contactIdFieldInfo.Parent);
                }
            }
        }

        public string SetStyleHint(ArchiveRow row)
        {
            // Shadow rows never show these two style hints.
            row.RemoveStyleHint("expired");
            row.RemoveStyleHint("ticket_ticketUnread");
            return row.StyleHint;
        }
    }
}
