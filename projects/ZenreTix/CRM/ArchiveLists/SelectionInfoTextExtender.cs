using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// This is the extender class for text table infos description.
	/// </summary>
	public class SelectionInfoTextExtender : TextExtenderBase
	{
		public SelectionInfoTextExtender() : base("infoText", "[SR_LABEL_DESCRIPTION]")
		{
			this.SetIconHint("Selection");
		}

		/// <summary>
		/// This sets the join for the current table text info and returns its reference.
		/// </summary>
		/// <returns>Text table info.</returns>
		protected override TextTableInfo SetJoin()
		{
			var textInfo = TablesInfo.GetTextTableInfo();
			// The parent must be the selection extender, otherwise this cast throws.
			SelectionTableInfo selectionInfo = (SelectionTableInfo)this.Parent.TableToExtend;

			// Left outer or inner is chosen by the base class, so selections without a text row
			// may still be listed.
			SetLeftOuterOrInnerJoin(selectionInfo.TextId.Equal(textInfo.TextId));

			return textInfo;
		}

        public override void SetDesiredColumns(params string[] columnIds)
        {
            // The text id column is always added so the tooltip hint can be built even when the
            // caller did not ask for it.
            string[] requiredColumns = CollectionOps.AddToArray(columnIds, _colTextId.Name);
            base.SetDesiredColumns(requiredColumns);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            ArchiveColumnData col;
            // Without a text id there is no tooltip; the text column then keeps none either.
            if (row.ColumnData.TryGetValue(_colTextId.Name, out col))
            {
                // The raw value is cast to int, so the column must hold an integer id.
                string hint = TooltipProvider.MakeTooltipHint("text_id", (int)col.RawValue);
                col.TooltipHint = hint;

                ArchiveColumnData col2;
                if (row.ColumnData.TryGetValue(_colText.Name, out col2))
                {
                    // The description column shares the same hint so hovering either column shows
                    // the text.
                    col2.TooltipHint = hint;
                }
            }
           
        }

		/// <summary>
		/// This overrides the base method to set the flags that allow us to dynamically extend the query.
		/// </summary>
		public override void ModifyQuery()
		{
			// A restriction on the text needs its own request; otherwise the text is fetched only
			// if displayed or sorted.
			if (WantColumnForRestriction(_colText))
			{
				RequestTextForRestriction();
			}
			else if (WantColumnForAnything(_colText))
			{
				RequestText();
			}
			
			// The base implementation of modify query must be called after any production calls.
			base.ModifyQuery();

			// Ordering is processed after the base call so the text columns already exist in the
			// query.
			ProcessOrderBy();
		}

	}
}
