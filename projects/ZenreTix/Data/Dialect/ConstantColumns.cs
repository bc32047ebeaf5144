/*
 * Holds one array of constant values, each read by its Col* index: the current UTC and local times
 * cut to whole seconds, a fixed past date, zero, minus one, the current associate id and an empty
 * string.
 */
using System;
using ZenreTix;

namespace ZenreTix.Data.Dialect
{
	internal class ConstantColumns
	{
		internal const int ColUtcNow = 0;
		internal const int ColNever = 1;
		internal const int ColZero = 2;
		internal const int ColMinusOne = 3;
		internal const int ColAssocId = 4;
		internal const int ColBlank = 5;
		internal const int ColLocalNow = 6;

		/// <summary>
		/// Entries must stay in the same order as the Col* constants. They are built once, when
		/// each instance is constructed, so an instance's timestamps and associate id do not change
		/// afterwards.
		/// </summary>
		private readonly object[] _data = new object[]
			{
				Util.DateUtility.DropFractionsOfSecond( DateTime.UtcNow ),
				new DateTime( 1760, 01, 01 ),
                0,
                -1,
                ZenreTix.SoContext.CurrentPrincipal.GetAssociateId(),
				"",
				Util.DateUtility.DropFractionsOfSecond( DateTime.Now ),
			};

		public ConstantColumns()
		{ }

		internal Object[] Data 
		{ 
			get { return _data; }
		}
	}
}
