/*
 * Rebuilds the per-field value rows of form submissions from the JSON kept in each submission's
 * Response. UpdateFormSubmissionAsync redoes one submission, UpdateFormAsync handles one form's
 * submissions that have no value rows, and UpdateAsync fills up to a given number of such
 * submissions across all forms. All three build unsaved rows through UpdateFormValuesAsync, which
 * parses the JSON. The two replacing methods save the new rows before deleting the old ones they
 * read.
 */
using Microsoft.Data.SqlClient;
using Newtonsoft.Json.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Entities
{
    public class FormValueCalculator
    {
        /// <summary>
        /// Returns 0 when the lookup gives a new row, meaning no such submission, and 1 otherwise.
        /// Old rows are fetched before the new ones are built and saved; if parsing yields nothing,
        /// the old rows are still deleted.
        /// </summary>
        public static async Task<int> UpdateFormSubmissionAsync(int formSubmissionId, CancellationToken cancellationToken = default)
        {
            FormFieldValueRows formFieldValueRows = FormFieldValueRows.CreateNew();
            using (Sentry.BeginIgnoreSentry())
            {

                FormSubmissionRow submissionRow = await FormSubmissionRow.GetFromIdxFormSubmissionIdAsync(formSubmissionId, cancellationToken);
                if (submissionRow.IsNew)
                    return 0;

                // Delete the old rows
                FormFieldValueRows.CustomSearch oldValuesSearch = new FormFieldValueRows.CustomSearch();
                oldValuesSearch.Restriction = oldValuesSearch.TableInfo.FormSubmissionId.Equal(formSubmissionId);


                FormFieldValueRows oldFormValueRows = await FormFieldValueRows.GetFromCustomSearchAsync(oldValuesSearch, cancellationToken);
                formFieldValueRows.AddRange(await UpdateFormValuesAsync(submissionRow, cancellationToken));

                await formFieldValueRows.SaveAsync();
                await oldFormValueRows.DeleteAsync();
            }

            return 1;
        }

        public static async Task<int> UpdateFormAsync(int formId, CancellationToken cancellationToken = default)
        {

            List<int> formSubmissionIds = new List<int>();
            FormFieldValueRows formFieldValueRows = FormFieldValueRows.CreateNew();
            using (Sentry.BeginIgnoreSentry())
            {

                // Get all the formSubmissions that doesn't have any formValues
                FormSubmissionRows.CustomSearch query = new FormSubmissionRows.CustomSearch();
                // A left outer join to the value table, keeping rows where the joined id is null,
                // selects submissions that have no value rows.
                query.Restriction = query.JoinRestriction.AddJoin(query.TableInfo.LeftOuterJoin_FormFieldValue_FormSubmissionId).FormFieldValueId.IsNull();
                query.RestrictionAnd(query.TableInfo.FormId.Equal(formId));
                query.OrderBy.Add(query.TableInfo.FormSubmissionId, OrderBySortType.Ascending);

                // Returns how many submissions were rebuilt; each one's id is collected for the
                // delete below.
                using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(query, false, false, null, cancellationToken))
                    while (await qeh.Reader.ReadAsync(cancellationToken))
                    {
                        FormSubmissionRow submission = FormSubmissionRow.GetFromReader(qeh.Reader, query.TableInfo);
                        formFieldValueRows.AddRange(await UpdateFormValuesAsync(submission, cancellationToken));
                        formSubmissionIds.Add(submission.FormSubmissionId);
                    }


                //delete the old rows (double rows)
                FormFieldValueRows.CustomSearch oldValuesSearch = new FormFieldValueRows.CustomSearch();
                oldValuesSearch.Restriction = oldValuesSearch.TableInfo.FormSubmissionId.In(formSubmissionIds);
                // Fetched after the reader loop and deleted only after the new rows are saved.
                FormFieldValueRows oldFormValueRows = await FormFieldValueRows.GetFromCustomSearchAsync(oldValuesSearch, cancellationToken);


                await formFieldValueRows.SaveAsync();
                await oldFormValueRows.DeleteAsync();
            }
            return formSubmissionIds.Count;
        }

        /// <summary>
        /// Handles at most count submissions; with count 0 or less the loop stops at the first row
        /// and returns 0. Unlike the other two methods, it deletes nothing and saves outside the
        /// sentry-ignoring scope.
        /// </summary>
        public static async Task<int> UpdateAsync(int count, CancellationToken cancellationToken = default)
        {
            int formSubmissionCount = 0;
            FormFieldValueRows formFieldValueRows = FormFieldValueRows.CreateNew();

            using (Sentry.BeginIgnoreSentry())
            {
                // Get all the formSubmissions that doesn't have any formValues
                FormSubmissionRows.CustomSearch query = new FormSubmissionRows.CustomSearch();
                query.Restriction = query.JoinRestriction.AddJoin(query.TableInfo.LeftOuterJoin_FormFieldValue_FormSubmissionId).FormFieldValueId.IsNull();
                query.OrderBy.Add(query.TableInfo.FormSubmissionId, OrderBySortType.Ascending);

                using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(query, false, false, null, cancellationToken))
                    while (await qeh.Reader.ReadAsync(cancellationToken))
                    {
                        // The check comes before the row is read, so with count 3 the fourth read
                        // ends the loop and 3 is returned.
                        if (formSubmissionCount >= count)
                            break;

                        FormSubmissionRow submission = FormSubmissionRow.GetFromReader(qeh.Reader, query.TableInfo);
                        formFieldValueRows.AddRange(await UpdateFormValuesAsync(submission, cancellationToken));
                        formSubmissionCount++;
                    }
            }

            await formFieldValueRows.SaveAsync();
            return formSubmissionCount;
        }

        /// <summary>
        /// Any exception from the lookup or cast becomes an empty string; a key missing from an
        /// object gives null instead.
        /// </summary>
        private static string GetProperty(JToken jToken, string name)
        {
            try
            {
                return (string)jToken[name];
            }
            catch
            { }
            return "";
        }

        private static async Task<List<FormFieldValueRow>> UpdateFormValuesAsync(FormSubmissionRow submission, CancellationToken cancellationToken = default)
        {
            List<FormFieldValueRow> rows = new List<FormFieldValueRow>();

            JArray fields;

            try
            {
                // A Response that is not JSON, has no "fields" key, or has something other than an
                // array there gives an empty list and no error.
                fields = (JArray)JObject.Parse(submission.Response)["fields"];
                if (fields == null)
                    return new List<FormFieldValueRow>();

            }
            catch
            {
                return new List<FormFieldValueRow>();
            }
            int childNumber = 0;
            foreach (JToken item in fields.Children())
            {
                // Counts every child, skipped ones too, so Rank is the zero-based position in the
                // array: the third field gets Rank 2 even if the first was read-only.
                childNumber++;
                try
                {
                    string type = GetProperty(item, "type");
                    // A readOnly or sequence text that cannot be converted throws, and the catch
                    // below drops that field.
                    bool readOnly = Convert.ToBoolean(GetProperty(item, "readOnly"));
                    string identifier = GetProperty(item, "identifier");
                    string label = GetProperty(item, "label");
                    string value = GetProperty(item, "value");
                    string displayValue = GetProperty(item, "displayValue");
                    string sequence = GetProperty(item, "sequence");

                    FormFieldValueRow fieldValueRow = FormFieldValueRow.CreateNew();
                    await fieldValueRow.SetDefaultsAsync(cancellationToken);
                    fieldValueRow.FormSubmissionId = submission.FormSubmissionId;
                    fieldValueRow.Rank = Convert.ToInt32(childNumber - 1);
                    fieldValueRow.Type = type;
                    fieldValueRow.Label = label;
                    fieldValueRow.Sequence = Convert.ToInt32(sequence);
                 
                    // Read-only fields and fields with neither identifier nor label are dropped
                    // after the row is built and are never added.
                    if (readOnly || (String.IsNullOrWhiteSpace(identifier) && String.IsNullOrWhiteSpace(label)))
                        continue;

                    // displayValue is used when value is blank.
                    fieldValueRow.StringValue = !String.IsNullOrWhiteSpace(value) ? value : displayValue;

                    // Try to convert to numbers
                    if (Int32.TryParse(fieldValueRow.StringValue, out int intValue))
                        fieldValueRow.IntValue = intValue;

                    if (Double.TryParse(fieldValueRow.StringValue, out double doubleValue))
                        fieldValueRow.DoubleValue = doubleValue;

                    if (Boolean.TryParse(fieldValueRow.StringValue, out bool boolValue))
                        fieldValueRow.BoolValue = Convert.ToInt16(boolValue);

                    if (DateTime.TryParse(fieldValueRow.StringValue, out DateTime datetimeValue))
                        fieldValueRow.DatetimeValue = datetimeValue;

                    // Shortened to 800 only after the parses, so they see the full text.
                    fieldValueRow.StringValue = Util.StringHelper.PrettyChop(fieldValueRow.StringValue, 800);
                    rows.Add(fieldValueRow);
                }
                catch (Exception)
                {
                    // A failure on one field drops just that field; the others are still built.
                    continue;
                }
            }
            return rows;
        }
    }
}
