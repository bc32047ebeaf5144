/*
 * Lets a relation row be read and written from either end. When IsRightToLeft is set, the four
 * overridden properties swap source and destination: the Source properties read and write the base
 * Destination values, and the reverse. The stored values stay in their own base columns. The flag
 * is internal and starts false, so a row behaves unflipped until code in the same assembly sets
 * it.
 */
using System;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Global;
using ZenreTix.CRM.Utilities;
using ZenreTix.CRM.Permissions;
using ZenreTix.Data.Database;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Globalization;
using ZenreTix.CentralServices.Common.Collections;
using ZenreTix.Data.Audit;
using ZenreTix.CRM.Scripting;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.DataTransformation;
using ZenreTix.Util.Collections;
using ZenreTix.CentralServices.Common.Text.Comparers;
using ZenreTix.Data.ChangeTracking;
using ZenreTix.CRM.Queries;
using ZenreTix.Licensing.LicenseDefinition;
using ZenreTix.Exceptions;


namespace ZenreTix.CRM.Rows.Implementation
{
	/// <summary>
	/// Flippable relations row
	/// </summary>
	public class RelationsRowImplementation : RelationsRow
	{
// resharper disable UnusedMember.Local

		private bool _isRightToLeft = false;

		/// <summary>
		/// Flipping moves no data; it only changes which stored end each property exposes, so set
		/// it before reading or writing the endpoints.
		/// </summary>
		internal bool IsRightToLeft
		{
			get { return _isRightToLeft; }
			set { _isRightToLeft = value; }
		}
// resharper restore UnusedMember.Local
		protected internal RelationsRowImplementation(RelationsRowIdxBase idx) :
			base(idx) { }

		#region Flipped properties
		/// <summary>
		/// Example: a stored relation from record 5 to record 8 reads SourceRecord 8 and
		/// DestinationRecord 5 when flipped, and writing SourceRecord 3 then changes the stored
		/// destination.
		/// </summary>
		public override int SourceRecord
		{
			get { return _isRightToLeft ? base.DestinationRecord : base.SourceRecord; }
			set { if (_isRightToLeft) base.DestinationRecord = value; else base.SourceRecord = value; }
		}
		
		/// <summary>
		/// Tables flip together with records, so each record stays paired with its own table
		/// number.
		/// </summary>
		public override Int16 SourceTable
		{
			get { return _isRightToLeft ? base.DestinationTable : base.SourceTable; }
			set { if (_isRightToLeft) base.DestinationTable = value; else base.SourceTable = value; }
		}
		
		/// <summary>
		/// Mirror of SourceRecord: when flipped, it reads and writes the stored source record.
		/// </summary>
		public override int DestinationRecord
		{
			get { return _isRightToLeft ? base.SourceRecord : base.DestinationRecord; }
			set { if (_isRightToLeft) base.SourceRecord = value; else base.DestinationRecord = value; }
		}

		/// <summary>
		/// Mirror of SourceTable: when flipped, it reads and writes the stored source table.
		/// </summary>
		public override Int16 DestinationTable
		{
			get { return _isRightToLeft ? base.SourceTable : base.DestinationTable; }
			set { if (_isRightToLeft) base.SourceTable = value; else base.DestinationTable = value; }
		}
		#endregion
	}

}
