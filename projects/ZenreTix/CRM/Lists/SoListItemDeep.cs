/*
 * List item that can carry a tree of child items, each itself an ISoListItemDeep.
 */
using System;
using System.Collections.Generic;


namespace ZenreTix.CRM.Lists
{
	[Serializable]
	public class SoListItemDeep : SoListItem, ISoListItemDeep
	{
        private List<ISoListItemDeep> _childItems;

        public List<ISoListItemDeep> ChildItems
        {
            get { return _childItems; }
            set { _childItems = value; }
        }

		/// <summary>
		/// Uses the short base form, so Rank is taken from Id and Deleted is false.
		/// </summary>
		public SoListItemDeep(int Id, string Name, string Tooltip, string ExtraInfo)
            : base(Id, Name, Tooltip, ExtraInfo)
        {
            ChildItems = new List<ISoListItemDeep>();
        }

        /// <summary>
        /// A plain item gets a new, empty child list.
        /// </summary>
        public SoListItemDeep(ISoListItem item)
            : base(item)
        {
            ChildItems = new List<ISoListItemDeep>();
        }


        /// <summary>
        /// Passing a deep item picks this overload, which copies the base fields but shares the
        /// same child list object, so changes to one item's children show in the other.
        /// </summary>
        public SoListItemDeep(ISoListItemDeep item)
            : base(item)
        {
            ChildItems = item.ChildItems;
        }


        public SoListItemDeep(int Id, string Name, string Tooltip, short Rank, bool Deleted, string Type, int Color, string IconHint, string StyleHint, string ExtraInfo, string FullName = "")
            : base(Id, Name, Tooltip, Rank, Deleted, Type, Color, IconHint, StyleHint, ExtraInfo, FullName)
        {
            ChildItems = new List<ISoListItemDeep>();
        }
	}
}
