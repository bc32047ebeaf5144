/*
 * Adds the info text record of a contact, labelled as info text. The contact's text id is matched
 * to the text table's id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>Left outer join or inner with Text.</summary>
	public class ContactInfoTextExtender : TextExtenderBase
	{
        /// <inheritdoc />
        public ContactInfoTextExtender() : base("infoText", "[SR_SINGULAR_INFO]") { SetIconHint("Contact"); }

        /// <inheritdoc />
        protected override TextTableInfo SetJoin()
        {
            // The cast throws if the parent does not extend a contact table.
            ContactTableInfo contactInfo = (ContactTableInfo)Parent.TableToExtend;
            TextTableInfo textTableInfo = TablesInfo.GetTextTableInfo();

            // The base helper chooses left outer or inner, so contacts without text are handled by
            // its choice.
            SetLeftOuterOrInnerJoin(contactInfo.TextId.Equal(textTableInfo.TextId));
            return textTableInfo;
        }   
	}
}
