/*
 * Menu entry built on SoListItem with a URL, CRUD flags and child menu entries; rank, deletion,
 * style hint and extra info are fixed at 0, false and empty.
 */
using System;
using System.Collections.Generic;


namespace ZenreTix.CRM.Lists
{
    [Serializable]
	public class MenuListItem : SoListItem, IMenuListItem
	{
        private readonly string _url;
        private readonly string _crudFlags = "R";
		/// <summary>
		/// Callers add children through the returned list.
		/// </summary>
		private readonly List<MenuListItem> _subItems = new List<MenuListItem>();


		public MenuListItem(int Id, string Name, string Tooltip, string Type, int Color, string IconHint, string Url, string CrudFlag )
			: base(Id, Name, Tooltip, 0, false, Type, Color, IconHint, "", "")
		{
            _url = Url;
            // Flags are stored upper-cased, so "cr" reads back as "CR"; a null CrudFlag throws
            // here.
            _crudFlags = CrudFlag.ToUpper();
        }


        #region IMenuListItem Members


        public string Url
        {
            get { return _url; }
        }
        public string CrudFlags
        {
            get { return _crudFlags; }
        }

		public List<MenuListItem> SubItems
		{
			get { return _subItems; }
		}

        #endregion
    }
}
