using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// This is the simple selection extender class.
	/// </summary>
	public class SimpleSelectionExtender : SelectionExtenderBase
	{
        SelectionTableInfo _selectionInfo;

        /// <summary>
        /// Text extender
        /// </summary>
        SelectionInfoTextExtender _textExtender;
        
        /// <summary>
        /// Overriding constructor to specify features we need.
        /// </summary>
        public SimpleSelectionExtender()
            : base(SelectionExtenderBase.Features.Associate)
        {
            this._selectionInfo = TablesInfo.GetSelectionTableInfo();
            // Registers the description text extender as a child so its columns join onto the
            // selection table.
            _textExtender = AddAndInitializeExtensionProvider<SelectionInfoTextExtender>(new SelectionInfoTextExtender(), "selection", string.Empty);
        }

        /// <summary>
        /// Overrides the base method to set the join in the query.
        /// </summary>
        /// <returns></returns>
        protected override SelectionTableInfo SetJoin()
        {
            // Distinct avoids repeated selections from the associate join.
            this.RootQuery.Query.IsDistinct = true;
            return _selectionInfo;
        }

		protected override void InnerModifyQuery()
		{
			base.InnerModifyQuery();
		}

	}
}
