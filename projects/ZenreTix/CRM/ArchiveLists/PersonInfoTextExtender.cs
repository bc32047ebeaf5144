/*
 * Joins the text table to a person query through the person's TextId. The text is exposed as an
 * infoText column with the singular-info label, and the extender gets a person icon hint.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends a Person with TextExtender.
    /// </summary>
    public class PersonInfoTextExtender : TextExtenderBase
    {
        /// <inheritdoc />
        public PersonInfoTextExtender()
            : base("infoText", "[SR_SINGULAR_INFO]")
        {
            SetIconHint("Person");
        }

        /// <inheritdoc />
        protected override TextTableInfo SetJoin()
        {
            TextTableInfo textTable = TablesInfo.GetTextTableInfo();
            // The parent's table must be a PersonTableInfo, or this cast throws.
            PersonTableInfo personTable = (PersonTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(personTable.TextId.Equal(textTable.TextId));
            return textTable;
        }
    }
}
