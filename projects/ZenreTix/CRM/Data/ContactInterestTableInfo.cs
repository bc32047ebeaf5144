/*
 * Describes the contactinterest table to the query layer as one field object per column, linking a
 * contact id and a cinterest_idx with start and end dates, flags and audit columns. Definition
 * looks up the table's dictionary entry through QuadaDor on first use and caches it per instance,
 * and DictionaryTableNumber reads through that cache. Inner-join properties lead from contact_id
 * to Contact, from cinterest_idx to ContInt, and from the two associate columns to Associate.
 * IdxContactId builds a restriction that filters rows by a single contact id. Every join or
 * restriction is created anew on each call.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	#region ContactInterestTableInfo

	/// <summary>
	/// Field objects are readonly and assigned only in the internal constructor, so instances come
	/// from code in this assembly.
	/// </summary>
	[DatabaseTable("contactinterest"), ExcludeFromCodeCoverage]
	public class ContactInterestTableInfo : TableInfo
	{

		#region Member variables

		[DatabaseField("contactinterest_id")]
		private readonly Int32FieldInfo _contactinterestId;

		[DatabaseField("contact_id")]
		private readonly Int32FieldInfo _contactId;

		[DatabaseField("cinterest_idx")]
		private readonly Int32FieldInfo _cinterestIdx;
		
		/// <summary>
		/// startDate and endDate are declared with FieldDataType.Date, while registered and updated
		/// use FieldDataType.DateTime, although all four are DateTimeFieldInfo.
		/// </summary>
		[DatabaseField("startDate")]
		private readonly DateTimeFieldInfo _startDate;
		
		[DatabaseField("endDate")]
		private readonly DateTimeFieldInfo _endDate;
		
		/// <summary>
		/// flags is held as a plain FieldInfo with FieldDataType.Flag rather than a typed subclass,
		/// so the Flags property exposes only the base type.
		/// </summary>
		[DatabaseField("flags")]
		private readonly FieldInfo _flags;

		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Holds the cached dictionary definition and stays null until Definition is first read.
        /// </summary>
        private SoTable _definition;
		#endregion

		#region Table

        public const string DictionaryTableName = "contactinterest";

        /// <summary>
        /// Gets table number for dictionary table
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The obsolete attribute has its error flag set to true, so any code using this property
        /// fails to compile.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}


	    public override SoTable Definition
	    {
            get
            {
                // Once the definition is set, reads return without locking. Until then, each
                // thread that saw null takes the lock in turn and repeats the dictionary lookup.
                if (_definition == null) // do not lock for read access
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
	    }

        /// <summary>
        /// A field initializer runs before the constructor body, so this lock object exists before
        /// Definition is ever read.
        /// </summary>
        private object _defLock = new object();
		#endregion

		#region Constructor

		internal ContactInterestTableInfo()
			: base("contactinterest")
		{
			_contactinterestId = new Int32FieldInfo(this, FieldDataType.ID, "contactinterest_id");
			_contactId = new Int32FieldInfo(this, FieldDataType.ID, "contact_id");
			_cinterestIdx = new Int32FieldInfo(this, FieldDataType.ID, "cinterest_idx");
			_startDate = new DateTimeFieldInfo(this, FieldDataType.Date, "startDate");
			_endDate = new DateTimeFieldInfo(this, FieldDataType.Date, "endDate");
			_flags = new FieldInfo(this, FieldDataType.Flag, "flags");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.ID, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.ID, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.U2, "updatedCount");

			// All eleven fields must be assigned before this call, since registering earlier would
			// pass null entries.
			RegisterFields(new FieldInfo[] {_contactinterestId, _contactId, _cinterestIdx, _startDate, _endDate, _flags, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}

		#endregion

		#region Fields

		public Int32FieldInfo ContactinterestId
		{
			get { return _contactinterestId; }
		}

		public Int32FieldInfo ContactId
		{
			get { return _contactId; }
		}

		public Int32FieldInfo CinterestIdx
		{
			get { return _cinterestIdx; }
		}

		public DateTimeFieldInfo StartDate
		{
			get { return _startDate; }
		}

		public DateTimeFieldInfo EndDate
		{
			get { return _endDate; }
		}

		public FieldInfo Flags
		{
			get { return _flags; }
		}

		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}

		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}

		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}

		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}

		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}

		#endregion

		#region Relations

        #region Parent

        /// <summary>
        /// Each read builds a new join of contact_id to the Contact key field, and nothing is
        /// cached between reads.
        /// </summary>
        public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
        {
            get
            {
                ContactTableInfo All = TablesInfo.GetContactTableInfo();
                return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(All.ContactId));
            }
        }

        /// <summary>
        /// This uses the same condition as ContInt's left outer join to ContactInterest, but from
        /// this side, where each row matches at most one ContInt key value.
        /// </summary>
        public TargetedInnerJoin<ContIntTableInfo> CinterestIdx_InnerJoin_ContInt
        {
            get
            {
                ContIntTableInfo All = TablesInfo.GetContIntTableInfo();
                return new TargetedInnerJoin<ContIntTableInfo>(CinterestIdx.Equal(All.ContIntId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo All = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(All.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo All = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(All.AssociateId));
            }
        }

       #endregion

        #region Index

        /// <summary>
        /// Builds a fresh restriction comparing contact_id with the given contactId, as handed to
        /// S.Parameter. It uses the same ContactId field object as the Contact join above.
        /// </summary>
        public Restriction IdxContactId(int contactId)
        {
            return ContactId.Equal(S.Parameter(contactId));
        }

        #endregion

		#endregion


    }

	#endregion

}
