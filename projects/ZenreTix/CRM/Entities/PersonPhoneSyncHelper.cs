using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.Core.Utils;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Entities
{
    public class PersonPhoneSyncHelper
    {
        /// <summary>
        /// Only these phone types are synced; entries of other types are dropped from the input and
        /// rows of other types are never read, reused or deleted.
        /// </summary>
        private static readonly PhoneType[] _personPhones = new[] { PhoneType.PersonDirectPhone, PhoneType.Mobile, PhoneType.PersonPrivate, PhoneType.PersonDirectFax, PhoneType.PersonPager };

        ///<summary>Given an array of raw phone numbers and their associated PhoneTypes, modify the database by either creating, updating the ranking of and/or deleting these phone numbers in the SoPersonPhone table</summary>
        public static async Task SetPhonesAsync(int personId, (PhoneType type, String number)[] rawPhones)
        {
            // A zero id is rejected before any database work, so no rows are read or written for
            // it.
            if (personId == 0) { throw new ArgumentException("personId cannot be 0"); }

            // Drop empty and ignored phone numbers from rawPhones and trim the rest into a list
            var nonEmpty = rawPhones.Where(ph => !String.IsNullOrWhiteSpace(ph.number) && _personPhones.Any(pt => ph.type == pt));
            var phones = nonEmpty.Select(ph => (ph.type, number: ph.number.Trim())).ToList();

            //Get all database phone rows of the person
            TargetedSelect<PhoneTableInfo> sd = S.NewSelect<PhoneTableInfo>(t => t.OwnerId.Equal(personId).And(t.PtypeIdx.In(_personPhones)));
            var dbrows = await sd.RecordsAsync(t => new Argument[]{ t.PhoneId, t.PtypeIdx, t.Phone, t.Rank })
                                 .Select(r => new { phoneId = r.Table.PhoneId[r],
                                                    type = r.Table.PtypeIdx[r],
                                                    phone = r.Table.Phone[r].Trim(),
                                                    rank = r.Table.Rank[r] }).ToArrayAsync();

            //Create and populate lists for entries to create, update and delete
            var toDelete = dbrows.ToList();
            var toCreate = phones.ToList();

            //Create a dictionary with the higher rank for every phone type
            var maxRanks = dbrows.GroupBy(db => db.type)
                                 .ToDictionary(g => g.Key, g => g.Max(v => v.rank));

            foreach (var phone in phones)
            {
                //if any records (with the same phone-number and PhoneType) exist in the database, remove them from both lists (keep them and do nothing - no point in running replace here)
                var dbphone = dbrows.Where(db => db.phone == phone.number && db.type == phone.type).FirstOrDefault();
                if (dbphone is not null)
                {
                    // Each input entry that matches a row keeps that row; a duplicate input entry
                    // finds the same row again, and the second Remove on toDelete does nothing.
                    toDelete.Remove(dbphone);
                    toCreate.Remove(phone);
                }
            }

            //if there is no further processing to do, skip the rest and just exit out
            if (toDelete.Count() == 0 && toCreate.Count() == 0) { return; }

            var bs = new BatchSave();

            var pinfo = TablesInfo.GetPhoneTableInfo();

            //use all values in the toDelete list by reusing their existing database rows as entries for new numbers
            int countInserts = 0;
            foreach (var phone in toCreate)
            {
                PrivateSave qry = null;

                if (toDelete.Any())
                {
                    var phoneToDelete = toDelete.First();
                    // Reused rows keep their existing rank, since the update sets no rank value.
                    toDelete.RemoveAt(0);

                    //update rows that were marked for deletion with the new values instead, which are that of toCreate
                    var update = S.NewUpdate();
                    update.SetPrimaryKey(pinfo.PrimaryKeyField);
                    update.SetPrimaryKeyValue(S.Parameter(phoneToDelete.phoneId));
                    qry = update;
                }
                else
                {
                    var insert = S.NewInsert();
                    qry = insert;
                    // The -1 key is replaced further down, once the number of inserts is known and
                    // a block of ids can be taken in one call.
                    insert.InternalFieldValuePairs.Add(pinfo.PrimaryKeyField, S.Parameter(-1));

                    //get next ranking
                    if (!maxRanks.TryGetValue(phone.type, out var n)) { maxRanks.Add(phone.type, n = 0); }
                    maxRanks[phone.type] = ++n;
                    insert.InternalFieldValuePairs.Add(pinfo.Rank, S.Parameter((int)n));

                    countInserts++;
                }

                qry.InternalFieldValuePairs.Add(pinfo.PtypeIdx, S.Parameter((short)phone.type, true));
                qry.InternalFieldValuePairs.Add(pinfo.OwnerId, S.Parameter(personId));
                qry.InternalFieldValuePairs.Add(pinfo.Phone, S.Parameter(phone.number));
                qry.InternalFieldValuePairs.Add(pinfo.Description, S.Parameter(""));
                qry.InternalFieldValuePairs.Add(pinfo.SearchPhoneNumber, S.Parameter(PhoneRowImplementation.GenerateSearchPhone(phone.number)));

                bs.Add(qry);
            }

            if (countInserts > 0)
            {
                // Ids come out in the same order as the inserts sit in the batch, so with seq 500
                // and three inserts they get 500, 501 and 502.
                var seq = await Sequence.GetNextAsync(pinfo, countInserts);
                foreach (var ins in bs.OfType<Insert>()) { ins.SetPrimaryKeyValue(S.Parameter(seq++)); }
            }

            //any rows left in the toDelete list needs to be garbage collected, since there are no new entries for these
            bs.AddRange(toDelete.Select(p => S.NewDelete<PhoneTableInfo>(p.phoneId)));

            // Nothing reaches the database before this call; the whole batch runs here.
            await bs.ExecuteNonQueryAsync();
        }
    }
}
