/*
 * Lists three named form submission statuses plus an Other entry, using each status's integer
 * value as the item id.
 */
using ZenreTix.CD.DSL.Database;
using ZenreTix.Data;
using ZenreTix.Plugin.Metalogic;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class FormSubmissionStatusProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "FormSubmissionStatusProvider";
        /// <summary>
        /// 32767 is the largest short value. It is cast into the enum to give the Other entry its
        /// raw id, even though it is not one of the named statuses used here.
        /// </summary>
        public const int OtherRawValue = 32767;

        protected override void AddItems()
        {
            this.RawRootItems.Add(MakeItem(FormSubmissionStatus.EmailVerification, "[SR_FORMSUBMISSION_STATUS_AWAITING_CONFIRMATION]"));
            this.RawRootItems.Add(MakeItem(FormSubmissionStatus.Submitted, "[SR_FORMSUBMISSION_STATUS_SUBMITTED]"));
            this.RawRootItems.Add(MakeItem(FormSubmissionStatus.Processed, "[SR_FORMSUBMISSION_STATUS_PROCESSED]"));
            this.RawRootItems.Add(MakeItem((FormSubmissionStatus)OtherRawValue, "[SR_OTHER]"));
        }

        private SoListItem MakeItem(FormSubmissionStatus formSubmissionStatus, string name)
        {
            return new SoListItem((int)formSubmissionStatus, name, string.Empty, string.Empty);
        }
    }
}
