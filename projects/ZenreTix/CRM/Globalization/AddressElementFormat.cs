namespace ZenreTix.CRM.Globalization
{
	/// <summary>
	/// Describes the layout for a single element in an address.
	/// </summary>
	public sealed class AddressElementFormat
	{
		private readonly short _line;
		private readonly short _subpos;
		private readonly int _leadtext;
		private readonly short _zip;
		private readonly short _length;
		private readonly short _flags;
		private readonly string _mask = "";

		/// <summary>
		/// Line and subpos are 1-based; zero or negative values mean the element is not placed in
		/// the layout grid.
		/// </summary>
		public AddressElementFormat(short line, short subpos, int leadtext, short zip, short length, short flags, string mask)
		{
			_line = line;
			_subpos = subpos;
			_leadtext = leadtext;
			_zip = zip;
			// A negative length is clamped to zero, which the formatter treats as "do not place
			// this element".
			_length = length >= 0 ? length : (short)0;
			_flags = flags;
			_mask = mask;
		}

		/// <summary>
		/// The line number for the address element, where 1 is the top line.
		/// </summary>
		public short Line
		{
			get { return _line; }
		}

		/// <summary>
		/// The sub-position from left for the address element, where 1 is the first element on the line.
		/// </summary>
		public short Subpos
		{
			get { return _subpos; }
		}

		public int Leadtext
		{
			get { return _leadtext; }
		}

		public short Zip
		{
			get { return _zip; }
		}

		public short Length
		{
			get { return _length; }
		}

		public short Flags
		{
			get { return _flags; }
		}

		public string Mask
		{
			get { return _mask; }
		}
	}
}
