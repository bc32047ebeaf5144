using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Linq;

namespace ZenreTix.Util
{
    /// <summary>
    /// Functions supporting the standard CRM.CD functions
    /// </summary>
    public static class NSWinContactHelper
    {
        /// <summary>
        /// Updates associate, category, and business for all persons enlisted in the given company.
        /// NB! 
        /// logic code inside, but signature is suitable for the NSWin code...
        /// </summary>
        /// <returns>list of person ids</returns>
        public static int[] UpdateContactPersons(int i_ContactId, int i_AssociateId, int i_CategoryIdx, int i_BusinessIdx)
        {
            // Reads the ids first so the same list can be both updated and returned to the caller.
            var getPersons = S.NewSelect<PersonTableInfo>(p => p.ContactId.Equal(i_ContactId));
            var IDs = getPersons.Table;
            int[] personsIds = getPersons.Records(IDs.PersonId).Select(r => IDs.PersonId[r]).ToArray();

            // Builds one update per person, keyed on PersonId, setting the same associate,
            // category and business on each; a company with no persons gives an empty batch.
            var updates = personsIds.Select(personId =>
            {
                var person = TablesInfo.GetPersonTableInfo();
                var update = S.NewUpdate("Save contact, update persons");
                update.SetPrimaryKey(person.PersonId);
                update.SetPrimaryKeyValue(S.Parameter(personId));
                update.FieldValuePairs.Add(person.AssociateId, S.Parameter(i_AssociateId));
                update.FieldValuePairs.Add(person.CategoryIdx, S.Parameter(i_CategoryIdx));
                update.FieldValuePairs.Add(person.BusinessIdx, S.Parameter(i_BusinessIdx));
                return update;
            });
            // All updates go through one batch save instead of one call per person.
            var save = new BatchSave();
            save.AddRange(updates.ToArray());
            save.ExecuteNonQuery();

            return personsIds;
        }
    }
}
