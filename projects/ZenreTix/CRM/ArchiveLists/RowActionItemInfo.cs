/*
 * Holds the display text, icon hints and execution hooks of one row action, with ChildItems
 * nesting further actions beneath it to form a tree.
 */
using System.Xml.Serialization;

namespace ZenreTix.CRM.ArchiveLists
{
	public class RowActionItemInfo
	{
		public string DisplayName { get; set; }
		public string DisplayTooltip { get; set; }
		public string Name { get; set; }

        public string EnabledIconHint { get; set; }
        public string DisabledIconHint { get; set; }

		public CanExecuteDelegate CanExecute;
		public ExecuteDelegate Execute { get; set; }
        public string ScriptAction { get; set; }

		public RowActionItemInfo[] ChildItems { get; set; }
	}
}
