/*
 * Abstract archive-list extender over the text table that exposes a text id column and a text
 * column whose name and heading each subclass chooses through the constructor. The text field is
 * added to the query's return fields only if RequestText or RequestTextForRestriction was called
 * before InnerModifyQuery runs, and GetText then reads it from each row.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    using ZenreTix.CRM.Archive;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Security.Permissions;

    public abstract class TextExtenderBase : TableExtenderBase<TextTableInfo>
    {
        #region Columns

        protected ArchiveColumnInfo _colTextId =
            new ArchiveColumnInfo("textId", "Text ID", "", "int", true, true, "5c", "int");

        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_DIARYARCHIVE_DESCRIPTION]", "[SR_DIARYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "30%", "positiveString");

        #endregion

        bool _textRequested;

        protected TextExtenderBase(string textColumnName, string textColumnDisplayName)
        {
            SoStrongName.Permission.Assert();
            this._colText.Name = textColumnName;
            this._colText.DisplayName = textColumnDisplayName;
        }

        public void RequestText()
        {
            // This has to be called before InnerModifyQuery, or the text field is not added to the
            // return fields.
            this.ForceQueryNeeded = this._textRequested = true;
        }

        public void RequestTextForRestriction()
        {
            // Sets the same flag as RequestText but raises ForceRestriction instead of
            // ForceQueryNeeded.
            this.ForceRestriction = this._textRequested = true;
        }

        protected override void InnerModifyQuery()
        {
            MapSimpleReturnField(_ourTable.TextId, _colTextId);
            MapSimpleReturnField(_ourTable.Text, _colText);
            if (_textRequested)
            {
                RootQuery.Query.ReturnFields.Add(_ourTable.Text);
            }
        }

        public ArchiveColumnData GetText(SoDataReader reader)
        {
            string text = reader.GetString(_ourTable.Text);

            // The same string is used for both values of the column data.
            return new ArchiveColumnData(text, text);
        }
    }
}
