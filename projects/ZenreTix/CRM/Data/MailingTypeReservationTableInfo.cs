/*
 * Describes the MailingTypeReservation database table for the query builder: one typed field
 * object per column, plus ready-made inner joins from its person, mailing type and associate
 * columns. Queries read columns through the public field properties and build conditions from them
 * with methods such as Equal. The table's dictionary definition is fetched by name on first use
 * and then kept on the instance.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Logging;
using ZenreTix.CRM.Logging;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The table and column names in these attributes are repeated in the constructor calls below.
	/// </summary>
	[DatabaseTable("MailingTypeReservation")]
	public class MailingTypeReservationTableInfo : TableInfo
	{
		[DatabaseField("mailingtypereservation_id")]
		private Int32FieldInfo _mailingTypeReservationId;
		[DatabaseField("person_id")]
		private Int32FieldInfo _personId;
		[DatabaseField("mailingtype_id")]
		private Int32FieldInfo _mailingtypeId;
		[DatabaseField("registered")]
		private DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private Int32FieldInfo _updatedAssociateId;
		/// <summary>
		/// The update counter is an unsigned 16-bit column, so it holds values from 0 to 65535.
		/// </summary>
		[DatabaseField("updatedCount")]
		private UInt16FieldInfo _updatedCount;

		#region Table
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public const string DictionaryTableName = "MailingTypeReservation";
		/// <summary>
		/// Database table number for table 'MailingTypeReservation'
		/// </summary>
		public int DictionaryTableNumber
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Obsolete with its error flag set to true makes any use of this property a compile-time
		/// error, not a warning.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// The lookup by table name runs only while the cached value is null; the check is
				// done before the lock is taken and is not repeated inside it, so simultaneous
				// first calls may each perform the lookup.
				if( _definition == null )
				{
					lock( _defLock )
					{
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// The lock object belongs to the instance, so it only orders definition lookups on this
		/// one table info.
		/// </summary>
		private object _defLock = new object();
		#endregion Table

		/// <summary>
		/// Internal, so code outside the assembly cannot construct this directly.
		/// </summary>
		internal MailingTypeReservationTableInfo()
			: base( DictionaryTableName )
		{
			_mailingTypeReservationId = new Int32FieldInfo( this, FieldDataType.Int, "mailingtypereservation_id" );
			_personId = new Int32FieldInfo( this, FieldDataType.Int, "person_id" );
			_mailingtypeId = new Int32FieldInfo( this, FieldDataType.Int, "mailingtype_id" );
			_registered = new DateTimeFieldInfo( this, FieldDataType.DateTime, "registered" );
			_registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Int, "registered_associate_id" );
			_updated = new DateTimeFieldInfo( this, FieldDataType.DateTime, "updated" );
			_updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Int, "updated_associate_id" );
			_updatedCount = new UInt16FieldInfo( this, FieldDataType.UShort, "updatedCount" );
			// All eight columns are registered with the base class in this order; a new column
			// needs its field created above and added to this array.
			this.RegisterFields( new FieldInfo[] { _mailingTypeReservationId, _personId, _mailingtypeId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount } );
		}

		#region Accessing fields
		public Int32FieldInfo MailingTypeReservationId { [System.Diagnostics.DebuggerStepThrough] get { return _mailingTypeReservationId; } }
		public Int32FieldInfo PersonId { [System.Diagnostics.DebuggerStepThrough] get { return _personId; } }
		public Int32FieldInfo MailingtypeId { [System.Diagnostics.DebuggerStepThrough] get { return _mailingtypeId; } }
		public DateTimeFieldInfo Registered { [System.Diagnostics.DebuggerStepThrough] get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { [System.Diagnostics.DebuggerStepThrough] get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { [System.Diagnostics.DebuggerStepThrough] get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { [System.Diagnostics.DebuggerStepThrough] get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { [System.Diagnostics.DebuggerStepThrough] get { return _updatedCount; } }
		#endregion Accessing fields

		#region Joining with tables
		/// <summary>
		/// Each get builds a new condition person_id = Person.person_id, so when this inner join is
		/// used, reservations without a matching person are dropped.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
		{
			get
			{
				PersonTableInfo t2 = ZenreTix.Data.TablesInfo.GetPersonTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo>(this.PersonId.Equal(t2.PersonId));
			}
		}
		/// <summary>
		/// Joins on mailingtype_id = MailingType.mailingtype_id, linking each reservation to its
		/// mailing type.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<MailingTypeTableInfo> MailingtypeId_InnerJoin_MailingType
		{
			get
			{
				MailingTypeTableInfo t2 = ZenreTix.Data.TablesInfo.GetMailingTypeTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<MailingTypeTableInfo>(this.MailingtypeId.Equal(t2.MailingTypeId));
			}
		}
		/// <summary>
		/// The two associate joins differ only in the column used: registered_associate_id here,
		/// updated_associate_id in the next one.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo t2 = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t2.AssociateId));
			}
		}
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo t2 = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(t2.AssociateId));
			}
		}
		#endregion Joining with tables
	}
}
