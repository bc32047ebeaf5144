/*
 * Reads, saves and deletes marketing forms by moving fields between a form row and the FormEntity
 * carrier, and checks a token with the reCAPTCHA verification service. Every public row operation
 * first passes CheckAccess and throws if the caller lacks the role or licence. Save copies the
 * carrier into a row found by id, converting text and booleans to the stored number columns.
 * ToCarrier reads the other way, so a saved form comes back as the row now holds it. The reCAPTCHA
 * mode is never stored: CreateDefault and ToCarrier both work it out from the configuration on
 * every call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using ZenreTix.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.License;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Marketing forms, kept in form rows, guarded by the same role and licence rules as the
    /// mailing messages.
    /// </summary>
    public static class FormEntityImplementation
    {
        /// <summary>
        /// Starting values for a new form before its first save. MaxSubmits and NewTicket are text
        /// here; Save reads "0" as the number 0 and the flag false.
        /// </summary>
        public static FormEntity CreateDefault()
        {
            return new FormEntity
            {
                Active = true,
                Type = FormType.Normal,
                MaxSubmits = "0",
                NewTicket = "0",
                FolderId = 0,
                RecaptchaMode = GetRecaptchaMode()
            };
        }

        /// <summary>
        /// Returns null when no form has that id.
        /// </summary>
        public static FormEntity GetFromId(int formEntityId)
        {
            // The rights check comes before any lookup, so a caller without rights learns nothing
            // about whether the id exists.
            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to get this form");

            // The index lookup yields a row marked IsNew when no stored form has the id.
            FormRow row = (FormRow)new FormRow.IdxFormId(formEntityId);
            if (row.IsNew)
                return null;

            return ToCarrier(row);
        }

        /// <summary>
        /// Saves the form (a FormId of 0 creates one) and returns it as read back.
        /// </summary>
        public static FormEntity Save(FormEntity formEntity)
        {
            if (formEntity == null)
                throw new ArgumentNullException("formEntity");

            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to save this form");

            FormRow row = (FormRow)new FormRow.IdxFormId(formEntity.FormId);
            // An id of 0 finds no row, so the new row is filled and inserted. Any other id that
            // finds no row is refused, so a form is never created under a fresh id in its place.
            if (row.IsNew && formEntity.FormId != 0)
                throw new SoException("The form " + formEntity.FormId + " does not exist.");

            // Null text fields become empty strings, so these columns never receive null from
            // here.
            row.Name = formEntity.Name ?? string.Empty;
            row.Description = formEntity.Description ?? string.Empty;
            row.Config = formEntity.Config ?? string.Empty;
            row.FolderId = formEntity.FolderId;
            row.ScriptId = formEntity.ScriptId;
            row.ResponseShipmentId = formEntity.ResponseShipmentId;
            // Booleans are stored as 0 or 1 in short columns and converted back on read.
            row.Active = Convert.ToInt16(formEntity.Active);
            row.Expires = formEntity.Expires;
            // MaxSubmits comes in as text: empty or null gives 0, " 25 " gives 25, and "2.5" or a
            // number past the int range throws SoInvalidArgumentException before anything is
            // written.
            row.MaxSubmits = ParseInt(formEntity.MaxSubmits, "MaxSubmits");
            row.Type = formEntity.Type;
            row.Recipe = formEntity.Recipe ?? string.Empty;
            row.GroupId = formEntity.GroupId;
            row.FormKey = formEntity.FormKey ?? string.Empty;
            // NewTicket is stored as 0 or 1. "true", "1" or "7" give 1; "false", "0", empty, null
            // or unreadable text such as "yes" give 0. ToCarrier then returns "1" or "0", not the
            // text that came in.
            row.NewTicket = (short)(ParseFlag(formEntity.NewTicket) ? 1 : 0);

            // Registration stamps are set once, on insert. Every later save only moves the Updated
            // stamps and adds one to UpdatedCount.
            if (row.IsNew)
            {
                row.Registered = DateTime.Now;
                row.RegisteredAssociateId = SoContext.CurrentIdentity.AssociateId;
            }
            else
            {
                row.Updated = DateTime.Now;
                row.UpdatedAssociateId = SoContext.CurrentIdentity.AssociateId;
                row.UpdatedCount = (short)(row.UpdatedCount + 1);
            }

            row.Save();

            // The form is read back by id after saving, so the carrier holds the FormId of a newly
            // created row and the values as stored. For example, MaxSubmits "007" returns as "7".
            return ToCarrier((FormRow)new FormRow.IdxFormId(row.FormId));
        }

        /// <summary>
        /// Deletes the form row; its submissions are left as they are.
        /// </summary>
        public static void Delete(int formEntityId)
        {
            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to delete this form");

            FormRow row = (FormRow)new FormRow.IdxFormId(formEntityId);
            // An unknown or already deleted id is not an error; nothing happens.
            if (!row.IsNew)
                row.Delete();
        }

        /// <summary>
        /// Asks the Google reCAPTCHA verification service (ZenreTix/GoogleRecaptcha in the
        /// configuration) whether the token is valid. The secret key is the one given, or else the
        /// configured one.
        /// </summary>
        public static bool VerifyGoogleRecaptcha(string token, string optionalSecretKey)
        {
            // An empty or null token is rejected without reading the keys or calling the service.
            if (string.IsNullOrEmpty(token))
                return false;

            // A key passed by the caller wins over the configured one. If both are missing, the
            // exception below is thrown.
            string secretKey = string.IsNullOrEmpty(optionalSecretKey) ? ConfigFile.GoogleRecaptcha.SecretKey : optionalSecretKey;
            string verificationUrl = ConfigFile.GoogleRecaptcha.VerificationUrl;
            if (string.IsNullOrEmpty(verificationUrl))
                throw new SoException("The reCAPTCHA token can't be verified: no verification URL is configured (ZenreTix/GoogleRecaptcha/VerificationUrl).");
            if (string.IsNullOrEmpty(secretKey))
                throw new SoException("The reCAPTCHA token can't be verified: no secret key was given or configured (ZenreTix/GoogleRecaptcha/SecretKey).");

            // The secret and the token are posted as form fields, and the call blocks the current
            // thread until the response body has been read.
            using (HttpClient client = new HttpClient())
            using (FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("secret", secretKey),
                new KeyValuePair<string, string>("response", token)
            }))
            {
                using (HttpResponseMessage response = client.PostAsync(verificationUrl, content).GetAwaiter().GetResult())
                {
                    // A non-success HTTP status throws HttpRequestException instead of returning
                    // false, so callers can tell a failing service from a rejected token.
                    response.EnsureSuccessStatusCode();
                    string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    Newtonsoft.Json.Linq.JObject result = Newtonsoft.Json.Linq.JObject.Parse(body);
                    Newtonsoft.Json.Linq.JToken success = result["success"];
                    // Only a JSON boolean true counts. A missing "success", the string "true" or
                    // any other type gives false, and a body that is not a JSON object makes
                    // JObject.Parse throw.
                    return success != null && success.Type == Newtonsoft.Json.Linq.JTokenType.Boolean && (bool)success;
                }
            }
        }

        /// <summary>
        /// Builds the carrier from a loaded row, turning the short columns back into a bool and
        /// invariant-culture text. Save also uses it to return the form as read back.
        /// </summary>
        internal static FormEntity ToCarrier(FormRow row)
        {
            FormEntity carrier = new FormEntity
            {
                FormId = row.FormId,
                FormKey = row.FormKey,
                Name = row.Name,
                Description = row.Description,
                Config = row.Config,
                FolderId = row.FolderId,
                ScriptId = row.ScriptId,
                ResponseShipmentId = row.ResponseShipmentId,
                Active = Convert.ToBoolean(row.Active),
                Expires = row.Expires,
                MaxSubmits = row.MaxSubmits.ToString(CultureInfo.InvariantCulture),
                Type = row.Type,
                Recipe = row.Recipe,
                GroupId = row.GroupId,
                NewTicket = row.NewTicket.ToString(CultureInfo.InvariantCulture),
                RecaptchaMode = GetRecaptchaMode(),
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                FolderName = string.Empty
            };

            // The form folders are picture folders (form.folder_id refers to s_picture_folder).
            if (row.FolderId > 0)
            {
                // The async folder lookup is run and waited for here, because this method returns
                // synchronously.
                SPictureFolderRow folderRow = SafeBlockingTasks.SafeBlock(async () => await SPictureFolderRow.GetFromIdxSPictureFolderIdAsync(row.FolderId));
                // A FolderId that points at no folder leaves FolderName empty instead of failing.
                if (!folderRow.IsNew)
                    carrier.FolderName = folderRow.Name;
            }

            return carrier;
        }

        /// <summary>
        /// The reCAPTCHA mode follows the configuration: no verification URL means reCAPTCHA is
        /// not available; with both global keys configured the forms use them, otherwise each
        /// form needs keys of its own.
        /// </summary>
        static FormsRecaptchaMode GetRecaptchaMode()
        {
            if (string.IsNullOrEmpty(ConfigFile.GoogleRecaptcha.VerificationUrl))
                return FormsRecaptchaMode.NotAvailable;

            // Both the site key and the secret key must be set. A secret key alone still gives
            // KeysNeeded.
            if (!string.IsNullOrEmpty(ConfigFile.GoogleRecaptcha.SiteKey) && !string.IsNullOrEmpty(ConfigFile.GoogleRecaptcha.SecretKey))
                return FormsRecaptchaMode.GlobalKeysExist;

            return FormsRecaptchaMode.KeysNeeded;
        }

        /// <summary>
        /// fieldName is used only in the error message.
        /// </summary>
        static int ParseInt(string value, string fieldName)
        {
            if (string.IsNullOrEmpty(value))
                return 0;

            int result;
            // NumberStyles.Integer allows surrounding white space and a leading sign, but not
            // thousands separators or decimals, so "1,000" throws.
            if (!int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                throw new SoInvalidArgumentException("The form's " + fieldName + " must be a whole number", typeof(string), value);

            return result;
        }

        static bool ParseFlag(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            bool flag;
            // bool.TryParse accepts "true" and "false" in any letter case. Only when that fails is
            // the text read as a whole number, and any non-zero number counts as set.
            if (bool.TryParse(value.Trim(), out flag))
                return flag;

            int number;
            return int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number) && number != 0;
        }

        /// <summary>
        /// Grants access to system associates, to holders of the "admin-all" function right, and to
        /// holders of either of the two licences. Everyone else is refused. The same check guards
        /// reading, saving and deleting.
        /// </summary>
        static bool CheckAccess()
        {
            if (SoContext.CurrentPrincipal.UserType == UserType.SystemAssociate) return true; // Internal application - allow anything!

            if (SoContext.CurrentPrincipal.HasFunctionRight("admin-all") ||
                SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-spm-cal")
                || SoContext.CurrentPrincipal.HasLicense("zenretix.mail-merge-cal"))
                return true;

            return false;
        }
    }
}
