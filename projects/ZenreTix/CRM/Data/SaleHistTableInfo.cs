/*
 * Describes the SaleHist table to the query layer through typed column descriptors, a lazily
 * loaded dictionary definition and ready-made join conditions to related tables. The constructor
 * creates one descriptor per column, each tagged with a storage data type and a column name, and
 * passes the whole set to the base class's RegisterFields. The getter properties hand back those
 * same descriptor instances for use in query expressions. Definition fetches the table's
 * dictionary entry from the current database on first read and caches it, and
 * DictionaryTableNumber reads through it. Each join property pairs one column here with another
 * table's key column, taken from TablesInfo, and builds a new join on every read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Persistence;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Defines members for database table SaleHist
	/// </summary>
	[ExcludeFromCodeCoverage]
	[ZenreTix.Data.SQL.DatabaseTable("SaleHist")]
	public class SaleHistTableInfo : TableInfo
	{
		/// <summary>
		/// Each column name in a DatabaseField attribute is repeated as a string in the matching
		/// constructor call, so both places must name the same column with the same spelling and
		/// case. Mixed-case names such as updatedCount and saleType_id show that case is not
		/// uniform across this table.
		/// </summary>
		[DatabaseField("salehist_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _salehistId;
		/// <summary>
		/// sale_id feeds SaleId_InnerJoin_Sale below, where it is matched against the Sale table's
		/// own SaleId column.
		/// </summary>
		[DatabaseField("sale_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _saleId;
		/// <summary>
		/// associate_id is one of three columns joined to the Associate table. The other two are
		/// registered_associate_id and updated_associate_id, and each has its own join property, so
		/// callers pick the column by picking the property.
		/// </summary>
		[DatabaseField("associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _associateId;
		/// <summary>
		/// group_idx is matched against UserGroupId in the UserGroup join, not against a column
		/// named GroupIdx, so the two names differ across the join.
		/// </summary>
		[DatabaseField("group_idx")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _groupIdx;
		[DatabaseField("contact_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _contactId;
		[DatabaseField("person_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _personId;
		/// <summary>
		/// registered and updated are built as UtcDateTime in the constructor, while saledate,
		/// reopenDate and nextDueDate are LocalDateTime. Values compared with or written to each
		/// column should use that column's time basis.
		/// </summary>
		[DatabaseField("registered")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
		[DatabaseField("saledate")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _saledate;
		/// <summary>
		/// amount, earning and earning_percent are stored as Float but exposed through
		/// DoubleFieldInfo, so query values for them are doubles.
		/// </summary>
		[DatabaseField("amount")]
		private readonly ZenreTix.Data.SQL.DoubleFieldInfo _amount;
		/// <summary>
		/// probability_idx and stage_when_closed_id both join to the Prob table's ProbId. This
		/// column is separate from the probability column further down, which is an unsigned 16-bit
		/// value and is not joined anywhere.
		/// </summary>
		[DatabaseField("probability_idx")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _probabilityIdx;
		[DatabaseField("appointment_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _appointmentId;
		/// <summary>
		/// text_id and postitText_id both point into the Text table and have separate join
		/// properties, TextId_InnerJoin_Text and PostitTextId_InnerJoin_Text.
		/// </summary>
		[DatabaseField("text_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _textId;
		[DatabaseField("project_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _projectId;
		[DatabaseField("earning")]
		private readonly ZenreTix.Data.SQL.DoubleFieldInfo _earning;
		[DatabaseField("earning_percent")]
		private readonly ZenreTix.Data.SQL.DoubleFieldInfo _earningPercent;
		[DatabaseField("userdef_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _userdefId;
		[DatabaseField("userdef2_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _userdef2Id;
		[DatabaseField("heading")]
		private readonly ZenreTix.Data.SQL.StringFieldInfo _heading;
		[DatabaseField("credited_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _creditedId;
		[DatabaseField("source_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _sourceId;
		[DatabaseField("reason_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _reasonId;
		[DatabaseField("comptr_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _comptrId;
		[DatabaseField("currency_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _currencyId;
		/// <summary>
		/// probability, visibility, source and updatedCount are declared with FieldDataType.UInt
		/// but use UInt16FieldInfo, so values passed to them in queries are 16-bit unsigned.
		/// </summary>
		[DatabaseField("probability")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _probability;
		/// <summary>
		/// status and done share the UInt storage type with the 16-bit fields above, but they use
		/// their own descriptor types, SaleStatusFieldInfo and SaleDoneFieldInfo, rather than
		/// UInt16FieldInfo.
		/// </summary>
		[DatabaseField("status")]
		private readonly ZenreTix.Data.SQL.SaleStatusFieldInfo _status;
		[DatabaseField("done")]
		private readonly ZenreTix.Data.SQL.SaleDoneFieldInfo _done;
		[DatabaseField("number1")]
		private readonly ZenreTix.Data.SQL.StringFieldInfo _number1;
		[DatabaseField("visibility")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _visibility;
		/// <summary>
		/// source, a UInt16 column, is distinct from source_id, the Int32 column used in the Source
		/// table join. Both exist on this table.
		/// </summary>
		[DatabaseField("source")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _source;
		[DatabaseField("registered_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
		/// <summary>
		/// activeLinks is the only column typed with the plain FieldInfo base class, because its
		/// storage type is BinLob and no typed descriptor is used for it here.
		/// </summary>
		[DatabaseField("activeLinks")]
		private readonly ZenreTix.Data.SQL.FieldInfo _activeLinks;
		[DatabaseField("saleType_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _saleTypeId;
		[DatabaseField("postitText_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _postitTextId;
		[DatabaseField("reasonStalled_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _reasonStalledId;
		[DatabaseField("reopenDate")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _reopenDate;
		[DatabaseField("nextDueDate")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _nextDueDate;
		/// <summary>
		/// nddAppointment_id is a second link to the Appointment table besides appointment_id, with
		/// its own join property, NddAppointmentId_InnerJoin_Appointment.
		/// </summary>
		[DatabaseField("nddAppointment_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _nddAppointmentId;
		[DatabaseField("reasonSold_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _reasonSoldId;
		[DatabaseField("saleTypeCat_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _saleTypeCatId;
		[DatabaseField("stage_when_closed_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _stageWhenClosedId;

		/// <summary>
		/// SaleHist table name in dictionary 
		/// </summary>
		public const string DictionaryTableName = "SaleHist";

		/// <summary>
		/// Base class for SaleHist Table
		/// </summary>
		internal SaleHistTableInfo()
			: base("SaleHist")
		{
			// Each descriptor receives this instance as its owning table, so expressions built
			// from it are tied to SaleHist. The data type given here decides how the column's
			// values are read and written.
			_salehistId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "salehist_id");
			_saleId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "sale_id");
			_associateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "associate_id");
			_groupIdx = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "group_idx");
			_contactId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "contact_id");
			_personId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "person_id");
			// registered is UtcDateTime while saledate on the next line is LocalDateTime. Swapping
			// these two types would change how the stored times are interpreted.
			_registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "registered");
			_saledate = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, FieldDataType.LocalDateTime, "saledate");
			// The Float storage type goes with DoubleFieldInfo, the pattern also used for earning
			// and earning_percent.
			_amount = new ZenreTix.Data.SQL.DoubleFieldInfo(this, FieldDataType.Float, "amount");
			_probabilityIdx = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "probability_idx");
			_appointmentId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "appointment_id");
			_textId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "text_id");
			_projectId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "project_id");
			_earning = new ZenreTix.Data.SQL.DoubleFieldInfo(this, FieldDataType.Float, "earning");
			_earningPercent = new ZenreTix.Data.SQL.DoubleFieldInfo(this, FieldDataType.Float, "earning_percent");
			_userdefId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "userdef_id");
			_userdef2Id = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "userdef2_id");
			_heading = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "heading");
			_creditedId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "credited_id");
			_sourceId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "source_id");
			_reasonId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "reason_id");
			_comptrId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "comptr_id");
			_currencyId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "currency_id");
			// probability uses the UInt storage type with a 16-bit descriptor, the same pairing as
			// visibility, source and updatedCount.
			_probability = new ZenreTix.Data.SQL.UInt16FieldInfo(this, FieldDataType.UInt, "probability");
			// status and done keep UInt storage but get sale-specific descriptor classes instead
			// of UInt16FieldInfo.
			_status = new ZenreTix.Data.SQL.SaleStatusFieldInfo(this, FieldDataType.UInt, "status");
			_done = new ZenreTix.Data.SQL.SaleDoneFieldInfo(this, FieldDataType.UInt, "done");
			_number1 = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "number1");
			_visibility = new ZenreTix.Data.SQL.UInt16FieldInfo(this, FieldDataType.UInt, "visibility");
			_source = new ZenreTix.Data.SQL.UInt16FieldInfo(this, FieldDataType.UInt, "source");
			_registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
			_updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "updated");
			_updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
			_updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, FieldDataType.UInt, "updatedCount");
			// activeLinks is the only column given the BinLob storage type and the untyped
			// FieldInfo class.
			_activeLinks = new ZenreTix.Data.SQL.FieldInfo(this, FieldDataType.BinLob, "activeLinks");
			_saleTypeId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "saleType_id");
			_postitTextId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "postitText_id");
			_reasonStalledId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "reasonStalled_id");
			_reopenDate = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, FieldDataType.LocalDateTime, "reopenDate");
			_nextDueDate = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, FieldDataType.LocalDateTime, "nextDueDate");
			_nddAppointmentId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "nddAppointment_id");
			_reasonSoldId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "reasonSold_id");
			_saleTypeCatId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "saleTypeCat_id");
			_stageWhenClosedId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int, "stage_when_closed_id");
			// RegisterFields is called once, after every descriptor has been assigned, with all 43
			// descriptors in declaration order. A column added to the class must be both
			// constructed above and listed here, or the base class will not know about it.
			RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] { _salehistId, _saleId, _associateId, _groupIdx, _contactId, _personId, _registered, _saledate, _amount, _probabilityIdx, _appointmentId, _textId, _projectId, _earning, _earningPercent, _userdefId, _userdef2Id, _heading, _creditedId, _sourceId, _reasonId, _comptrId, _currencyId, _probability, _status, _done, _number1, _visibility, _source, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _activeLinks, _saleTypeId, _postitTextId, _reasonStalledId, _reopenDate, _nextDueDate, _nddAppointmentId, _reasonSoldId, _saleTypeCatId, _stageWhenClosedId });
		}

		/// <summary>
		/// The lock object is set by a field initializer, so it exists before the Definition getter
		/// can first use it.
		/// </summary>
		private object _defLock = new object();
		/// <summary>
		/// Holds the cached dictionary entry. It stays null until Definition is first read.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition;

		/// <summary>
		/// Dictionary metadata identifier. 
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				// Reading this property goes through Definition, so the first call also performs
				// the dictionary lookup and caches its result.
				return Definition.TableNumber;
			}
		}

		/// <summary>
		/// SaleHist SoTable metadata information. Describes table structure, keys, etc.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition 
		{
			get
			{
				// The Obsolete attribute has its error flag set to true, so any code that
				// references this property fails to compile. The getter itself does a fresh
				// dictionary lookup on each call and caches nothing.
				return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[SaleHistTableInfo.DictionaryTableName];
			}
		}
		/// <summary>
		/// SaleHist SoTable metadata information. Describes table structure, keys, etc.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition 
		{
			get
			{
				// The dictionary entry is looked up on first read and kept for the life of this
				// instance. The lookup goes to whichever database QuadaDor.GetCurrent returns at
				// that moment, so later reads keep returning that first result.
				if (_definition == null)
				{
					// Only the assignment runs under the lock. The null test happens before the
					// lock is taken.
					lock (_defLock)
					{
						// The key passed to the dictionary is DictionaryTableName, the same string
						// given to the base constructor and the DatabaseTable attribute.
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[SaleHistTableInfo.DictionaryTableName];
					}
				}
				// If the dictionary lookup produced null, _definition stays null and the next read
				// tries the lookup again.
				return _definition; 
			}
		}

		/// <summary>
		/// Field salehist_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo SalehistId
		{
			get
			{
				// Each descriptor property returns the single readonly instance created in the
				// constructor, so repeated reads yield the same object.
				return _salehistId;
			}
		}

		/// <summary>
		/// Field sale_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo SaleId
		{
			get
			{
				return _saleId;
			}
		}

		/// <summary>
		/// Field associate_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo AssociateId
		{
			get
			{
				return _associateId;
			}
		}

		/// <summary>
		/// Field group_idx
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo GroupIdx
		{
			get
			{
				return _groupIdx;
			}
		}

		/// <summary>
		/// Field contact_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo ContactId
		{
			get
			{
				return _contactId;
			}
		}

		/// <summary>
		/// Field person_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo PersonId
		{
			get
			{
				return _personId;
			}
		}

		/// <summary>
		/// Field registered
		/// </summary>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Registered
		{
			get
			{
				// Returns the UTC-typed descriptor. Compare it with Saledate, which is local time.
				return _registered;
			}
		}

		/// <summary>
		/// Field saledate
		/// </summary>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Saledate
		{
			get
			{
				return _saledate;
			}
		}

		/// <summary>
		/// Field amount
		/// </summary>
		public ZenreTix.Data.SQL.DoubleFieldInfo Amount
		{
			get
			{
				// Returns the double-typed descriptor for the Float amount column.
				return _amount;
			}
		}

		/// <summary>
		/// Field probability_idx
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo ProbabilityIdx
		{
			get
			{
				return _probabilityIdx;
			}
		}

		/// <summary>
		/// Field appointment_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo AppointmentId
		{
			get
			{
				return _appointmentId;
			}
		}

		/// <summary>
		/// Field text_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo TextId
		{
			get
			{
				return _textId;
			}
		}

		/// <summary>
		/// Field project_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo ProjectId
		{
			get
			{
				return _projectId;
			}
		}

		/// <summary>
		/// Field earning
		/// </summary>
		public ZenreTix.Data.SQL.DoubleFieldInfo Earning
		{
			get
			{
				return _earning;
			}
		}

		/// <summary>
		/// Field earning_percent
		/// </summary>
		public ZenreTix.Data.SQL.DoubleFieldInfo EarningPercent
		{
			get
			{
				return _earningPercent;
			}
		}

		/// <summary>
		/// Field userdef_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo UserdefId
		{
			get
			{
				return _userdefId;
			}
		}

		/// <summary>
		/// Field userdef2_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo Userdef2Id
		{
			get
			{
				return _userdef2Id;
			}
		}

		/// <summary>
		/// Field heading
		/// </summary>
		public ZenreTix.Data.SQL.StringFieldInfo Heading
		{
			get
			{
				return _heading;
			}
		}

		/// <summary>
		/// Field credited_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo CreditedId
		{
			get
			{
				return _creditedId;
			}
		}

		/// <summary>
		/// Field source_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo SourceId
		{
			get
			{
				return _sourceId;
			}
		}

		/// <summary>
		/// Field reason_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo ReasonId
		{
			get
			{
				return _reasonId;
			}
		}

		/// <summary>
		/// Field comptr_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo ComptrId
		{
			get
			{
				return _comptrId;
			}
		}

		/// <summary>
		/// Field currency_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo CurrencyId
		{
			get
			{
				return _currencyId;
			}
		}

		/// <summary>
		/// Field probability
		/// </summary>
		public ZenreTix.Data.SQL.UInt16FieldInfo Probability
		{
			get
			{
				// Returns the UInt16 descriptor. Do not confuse it with ProbabilityIdx, which is
				// the Int32 column that carries the Prob table join.
				return _probability;
			}
		}

		/// <summary>
		/// Field status
		/// </summary>
		public ZenreTix.Data.SQL.SaleStatusFieldInfo Status
		{
			get
			{
				// Returns the sale-specific status descriptor built with UInt storage.
				return _status;
			}
		}

		/// <summary>
		/// Field done
		/// </summary>
		public ZenreTix.Data.SQL.SaleDoneFieldInfo Done
		{
			get
			{
				// Returns the sale-specific done descriptor built with UInt storage.
				return _done;
			}
		}

		/// <summary>
		/// Field number1
		/// </summary>
		public ZenreTix.Data.SQL.StringFieldInfo Number1
		{
			get
			{
				return _number1;
			}
		}

		/// <summary>
		/// Field visibility
		/// </summary>
		public ZenreTix.Data.SQL.UInt16FieldInfo Visibility
		{
			get
			{
				return _visibility;
			}
		}

		/// <summary>
		/// Field source
		/// </summary>
		public ZenreTix.Data.SQL.UInt16FieldInfo Source
		{
			get
			{
				return _source;
			}
		}

		/// <summary>
		/// Field registered_associate_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}

		/// <summary>
		/// Field updated
		/// </summary>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}

		/// <summary>
		/// Field updated_associate_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}

		/// <summary>
		/// Field updatedCount
		/// </summary>
		public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}

		/// <summary>
		/// Field activeLinks
		/// </summary>
		public ZenreTix.Data.SQL.FieldInfo ActiveLinks
		{
			get
			{
				// Returns the untyped descriptor for the BinLob activeLinks column.
				return _activeLinks;
			}
		}

		/// <summary>
		/// Field saleType_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo SaleTypeId
		{
			get
			{
				return _saleTypeId;
			}
		}

		/// <summary>
		/// Field postitText_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo PostitTextId
		{
			get
			{
				return _postitTextId;
			}
		}

		/// <summary>
		/// Field reasonStalled_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo ReasonStalledId
		{
			get
			{
				return _reasonStalledId;
			}
		}

		/// <summary>
		/// Field reopenDate
		/// </summary>
		public ZenreTix.Data.SQL.DateTimeFieldInfo ReopenDate
		{
			get
			{
				return _reopenDate;
			}
		}

		/// <summary>
		/// Field nextDueDate
		/// </summary>
		public ZenreTix.Data.SQL.DateTimeFieldInfo NextDueDate
		{
			get
			{
				return _nextDueDate;
			}
		}

		/// <summary>
		/// Field nddAppointment_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo NddAppointmentId
		{
			get
			{
				return _nddAppointmentId;
			}
		}

		/// <summary>
		/// Field reasonSold_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo ReasonSoldId
		{
			get
			{
				return _reasonSoldId;
			}
		}

		/// <summary>
		/// Field saleTypeCat_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo SaleTypeCatId
		{
			get
			{
				return _saleTypeCatId;
			}
		}

		/// <summary>
		/// Field stage_when_closed_id
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo StageWhenClosedId
		{
			get
			{
				return _stageWhenClosedId;
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Sale
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<SaleTableInfo> SaleId_InnerJoin_Sale
		{
			get
			{
				// The target descriptor comes from TablesInfo on each read, and the join condition
				// is this table's sale_id equal to the target's SaleId.
				SaleTableInfo target = TablesInfo.GetSaleTableInfo();
				// A new TargetedInnerJoin is built on every read. Being an inner join, it leaves
				// out SaleHist rows whose sale_id has no matching Sale row.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<SaleTableInfo>(SaleId.Equal(target.SaleId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Associate
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				// Uses the associate_id column. RegisteredAssociateId_InnerJoin_Associate and
				// UpdatedAssociateId_InnerJoin_Associate build the same shape of condition from
				// the other two associate columns.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(target.AssociateId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join UserGroup
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo> GroupIdx_InnerJoin_UserGroup
		{
			get
			{
				UserGroupTableInfo target = TablesInfo.GetUserGroupTableInfo();
				// The target key is UserGroupId, so group_idx is matched against the UserGroup
				// table's id column.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo>(GroupIdx.Equal(target.UserGroupId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Contact
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
		{
			get
			{
				ContactTableInfo target = TablesInfo.GetContactTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(target.ContactId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Person
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
		{
			get
			{
				PersonTableInfo target = TablesInfo.GetPersonTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(target.PersonId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Prob
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ProbTableInfo> ProbabilityIdx_InnerJoin_Prob
		{
			get
			{
				ProbTableInfo target = TablesInfo.GetProbTableInfo();
				// probability_idx is matched to ProbId. StageWhenClosedId_InnerJoin_Prob builds a
				// second condition against the same target column.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ProbTableInfo>(ProbabilityIdx.Equal(target.ProbId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Appointment
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AppointmentTableInfo> AppointmentId_InnerJoin_Appointment
		{
			get
			{
				AppointmentTableInfo target = TablesInfo.GetAppointmentTableInfo();
				// Uses appointment_id. NddAppointmentId_InnerJoin_Appointment joins the same table
				// through nddAppointment_id.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AppointmentTableInfo>(AppointmentId.Equal(target.AppointmentId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Text
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<TextTableInfo> TextId_InnerJoin_Text
		{
			get
			{
				TextTableInfo target = TablesInfo.GetTextTableInfo();
				// Uses text_id. PostitTextId_InnerJoin_Text joins the same Text key through
				// postitText_id.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<TextTableInfo>(TextId.Equal(target.TextId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Project
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ProjectTableInfo> ProjectId_InnerJoin_Project
		{
			get
			{
				ProjectTableInfo target = TablesInfo.GetProjectTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ProjectTableInfo>(ProjectId.Equal(target.ProjectId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join UDSaleSmall
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<UDSaleSmallTableInfo> UserdefId_InnerJoin_UDSaleSmall
		{
			get
			{
				UDSaleSmallTableInfo target = TablesInfo.GetUDSaleSmallTableInfo();
				// userdef_id is matched to UdsalesmallId on the UDSaleSmall table, while
				// userdef2_id below goes to UDSaleLarge instead.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<UDSaleSmallTableInfo>(UserdefId.Equal(target.UdsalesmallId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join UDSaleLarge
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<UDSaleLargeTableInfo> Userdef2Id_InnerJoin_UDSaleLarge
		{
			get
			{
				UDSaleLargeTableInfo target = TablesInfo.GetUDSaleLargeTableInfo();
				// userdef2_id is matched to UdsalelargeId on the UDSaleLarge table.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<UDSaleLargeTableInfo>(Userdef2Id.Equal(target.UdsalelargeId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Credited
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<CreditedTableInfo> CreditedId_InnerJoin_Credited
		{
			get
			{
				CreditedTableInfo target = TablesInfo.GetCreditedTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<CreditedTableInfo>(CreditedId.Equal(target.CreditedId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Source
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<SourceTableInfo> SourceId_InnerJoin_Source
		{
			get
			{
				SourceTableInfo target = TablesInfo.GetSourceTableInfo();
				// Uses the Int32 source_id column, not the UInt16 source column.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<SourceTableInfo>(SourceId.Equal(target.SourceId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Reason
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ReasonTableInfo> ReasonId_InnerJoin_Reason
		{
			get
			{
				ReasonTableInfo target = TablesInfo.GetReasonTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ReasonTableInfo>(ReasonId.Equal(target.ReasonId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Comptr
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ComptrTableInfo> ComptrId_InnerJoin_Comptr
		{
			get
			{
				ComptrTableInfo target = TablesInfo.GetComptrTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ComptrTableInfo>(ComptrId.Equal(target.ComptrId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Currency
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<CurrencyTableInfo> CurrencyId_InnerJoin_Currency
		{
			get
			{
				CurrencyTableInfo target = TablesInfo.GetCurrencyTableInfo();
				// As an inner join, this drops SaleHist rows whose currency_id has no matching
				// Currency row.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<CurrencyTableInfo>(CurrencyId.Equal(target.CurrencyId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Associate
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				// Same Associate target as AssociateId_InnerJoin_Associate, but keyed on
				// registered_associate_id.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Associate
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				// Same Associate target again, this time keyed on updated_associate_id.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join SaleType
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<SaleTypeTableInfo> SaleTypeId_InnerJoin_SaleType
		{
			get
			{
				SaleTypeTableInfo target = TablesInfo.GetSaleTypeTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<SaleTypeTableInfo>(SaleTypeId.Equal(target.SaleTypeId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Text
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<TextTableInfo> PostitTextId_InnerJoin_Text
		{
			get
			{
				TextTableInfo target = TablesInfo.GetTextTableInfo();
				// Same Text target as TextId_InnerJoin_Text, but keyed on postitText_id.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<TextTableInfo>(PostitTextId.Equal(target.TextId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join ReasonStalled
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ReasonStalledTableInfo> ReasonStalledId_InnerJoin_ReasonStalled
		{
			get
			{
				ReasonStalledTableInfo target = TablesInfo.GetReasonStalledTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ReasonStalledTableInfo>(ReasonStalledId.Equal(target.ReasonStalledId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Appointment
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AppointmentTableInfo> NddAppointmentId_InnerJoin_Appointment
		{
			get
			{
				AppointmentTableInfo target = TablesInfo.GetAppointmentTableInfo();
				// Same Appointment target as AppointmentId_InnerJoin_Appointment, but keyed on
				// nddAppointment_id.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AppointmentTableInfo>(NddAppointmentId.Equal(target.AppointmentId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join ReasonSold
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ReasonSoldTableInfo> ReasonSoldId_InnerJoin_ReasonSold
		{
			get
			{
				ReasonSoldTableInfo target = TablesInfo.GetReasonSoldTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ReasonSoldTableInfo>(ReasonSoldId.Equal(target.ReasonSoldId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join SaleTypeCat
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<SaleTypeCatTableInfo> SaleTypeCatId_InnerJoin_SaleTypeCat
		{
			get
			{
				SaleTypeCatTableInfo target = TablesInfo.GetSaleTypeCatTableInfo();
				return new ZenreTix.Data.SQL.TargetedInnerJoin<SaleTypeCatTableInfo>(SaleTypeCatId.Equal(target.SaleTypeCatId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist inner join Prob
		/// </summary>
		/// <returns>TargetedInnerJoin</returns>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ProbTableInfo> StageWhenClosedId_InnerJoin_Prob
		{
			get
			{
				ProbTableInfo target = TablesInfo.GetProbTableInfo();
				// stage_when_closed_id is matched to the same ProbId column as probability_idx, so
				// both joins reach the Prob table.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<ProbTableInfo>(StageWhenClosedId.Equal(target.ProbId));
			}
		}

		/// <summary>
		/// JoinCondition usage: SaleHist left outer join VisibleFor
		/// </summary>
		/// <returns>TargetedLeftOuterJoin</returns>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<VisibleForTableInfo> LeftOuterJoin_VisibleFor_SaleHistId
		{
			get
			{
				// Unlike the joins above, this one starts from this table's own salehist_id and
				// matches it against a SaleHistId column on VisibleFor.
				VisibleForTableInfo target = TablesInfo.GetVisibleForTableInfo();
				// A left outer join keeps every SaleHist row. Rows with no VisibleFor entry come
				// back with the VisibleFor columns empty, and rows with several entries appear
				// once per match.
				return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<VisibleForTableInfo>(SalehistId.Equal(target.SaleHistId));
			}
		}
	}
}
