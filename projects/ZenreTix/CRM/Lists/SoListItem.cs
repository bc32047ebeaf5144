using ZenreTix;
using System;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// ListItem metadata class. Usually found in SoListbox
	/// This class contains one list item's metadata
    /// </summary>
    [Serializable]
    public class SoListItem : ISoListItem, IComparable<ISoListItem>, IComparable
	{
		int _id;
		string _name = string.Empty;
		string _tooltip = string.Empty;
		short _rank;
		bool _deleted;
		string _type = string.Empty;
		string _iconHint = string.Empty;
		string _styleHint = string.Empty;
		string _extraInfo = string.Empty;
		string _fullName = string.Empty;
		int _color;

		public SoListItem()
		{}

        public SoListItem(int Id, string Name, string Tooltip, short Rank, bool Deleted, string Type = "", int Color = 0, string IconHint = "", string StyleHint = "", string ExtraInfo = "", string FullName = "")
		{
			_id = Id;
			_name = Name;
			_tooltip = Tooltip;
			_rank = Rank;
			_deleted = Deleted;
			_type = Type;
			_color = Color;
			_iconHint = IconHint;
			_styleHint = StyleHint;
			_extraInfo = ExtraInfo;
			_fullName = FullName;
		}

		public SoListItem(ISoListItem item)
		{
			_id = item.Id;
			_name = item.Name;
			_tooltip = item.Tooltip;
			_rank = item.Rank;
			_deleted = item.Deleted;
			_type = item.Type;
			_color = item.Color;
			_iconHint = item.IconHint;
			_styleHint = item.StyleHint;
			_extraInfo = item.ExtraInfo;
			_fullName = item.FullName;
		}

		/// <summary>
		/// Short form used for simple lists. FullName keeps its empty-string default unless given.
		/// </summary>
		public SoListItem(int Id, string Name, string Tooltip, string ExtraInfo, string FullName = "")
		{
			_id = Id;
			_name = Name;
			_tooltip = Tooltip;
			// Rank is taken from Id with an unchecked narrowing cast, so ids above 32767 wrap. For
			// example, Id 70000 gives rank 4464.
			_rank = (short)Id;
			_deleted = false;
			_type = string.Empty;
			_color = 0;
			_iconHint = string.Empty;
			_styleHint = string.Empty;
			_extraInfo = ExtraInfo;
			_fullName = FullName;
		}

		/// <summary>Short form for fixed lists: no extra info, and the tooltip may be left out.</summary>
		public SoListItem(int Id, string Name, string Tooltip = "") : this(Id, Name, Tooltip, string.Empty)
		{}


#region Properties

        /// <summary>
        /// Get the ListItem's Id
        /// </summary>
        public int Id
		{
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Get the ListItem's Name
        /// </summary>
        public string Name
		{
            get { return _name; }
            set { _name = value; }
        }

		/// <summary>
		/// Get the ListItem's Tooltip
		/// </summary>
		public string Tooltip
		{
            get { return _tooltip; }
            set { _tooltip = value; }
        }

        /// <summary>
        /// Get the ListItem's Rank
        /// </summary>
        public short Rank
		{
            get { return _rank; }
            set { _rank = value; }
        }

		/// <summary>
		/// Get the ListItem's Delete Flag
		/// </summary>
		public bool Deleted
		{
            get { return _deleted; }
            set { _deleted = value; }
        }

		public string Type
		{
            get { return _type; }
            set { _type = value; }
        }

		public int Color
		{
            get { return _color; }
            set { _color = value; }
        }

		public string IconHint
		{
            get { return _iconHint; }
            set { _iconHint = value; }
        }

		public string StyleHint
		{
            get { return _styleHint; }
            set { _styleHint = value; }
        }

		public string ExtraInfo
		{
            get { return _extraInfo; }
            set { _extraInfo = value; }
        }

        public string FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Returns the listitem in string format. Useful for debugging.
        /// </summary>
        public override string ToString()
		{
			// Rank is passed through ToString, so it prints with the current culture's number
			// format.
			return String.Format("{0}: rank {1}, type {2}", _name, _rank.ToString(), _type);
		}


        #endregion
        #region IComparable<ISoListItem> Members

        public int CompareTo(ISoListItem other)
        {
            // Throws if other is null. Equal ranks compare as 0, so the order of such items after
            // a sort is not fixed.
            return this.Rank.CompareTo(other.Rank);
        }

        #endregion

        #region Object Overrides

        public override int GetHashCode()
        {
            // The hash uses only Rank, so items with the same rank always land in the same bucket,
            // whatever their Id.
            return this.Rank.GetHashCode();
        }
        #endregion


        #region IComparable Members

        int IComparable.CompareTo(object obj)
        {
            // Any object that is not an ISoListItem makes the cast throw InvalidCastException. A
            // null argument reaches CompareTo and throws there.
            return CompareTo((ISoListItem)obj);
        }

        #endregion
    }
}
