/*
 * Describes two database tables, temporary_words and text, as objects whose typed field
 * descriptors are built once in each constructor and registered with the TableInfo base class.
 * Each class looks up its table definition by name in the dictionary of the current QuadaDor on
 * first use, caches it, and answers DictionaryTableNumber from that cached definition.
 * TextTableInfo also builds join conditions that link its text_id or associate-id columns to
 * columns of other tables fetched from TablesInfo. It also offers an owner_id equality
 * restriction. Callers compose queries from the read-only descriptor properties, joins and
 * restriction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util.Logging;
using ZenreTix.Util.Logging.Spi;
using ZenreTix.CRM.Classes;
using ZenreTix.CRM.Enums;
using ZenreTix.Data.Dictionary;
using S = ZenreTix.Data.S;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Maps this class to the temporary_words table, and the same name reaches the base constructor
	/// through DictionaryTableName, so the attribute and the constant must stay in step.
	/// </summary>
	[ DatabaseTable("temporary_words"), ExcludeFromCodeCoverage ]
	public class TemporaryWordsTableInfo : TableInfo
	{
		/// <summary>
		/// Serves both as the name given to the base constructor and as the key for the dictionary
		/// lookup in Definition.
		/// </summary>
		public const string DictionaryTableName = "temporary_words";

		/// <summary>
		/// Each attribute's column name repeats the name passed to the matching descriptor in the
		/// constructor, so a rename must touch both places.
		/// </summary>
		[ DatabaseField("id")            ]
		private readonly Int32FieldInfo               _temporaryWordsId;
		[ DatabaseField("magic_number")  ]
		private readonly Int32FieldInfo               _magicNumber;
		[ DatabaseField("word")          ]
		private readonly StringFieldInfo              _word;
		[ DatabaseField("word_length")   ]
		private readonly Int32FieldInfo               _wordLength;

	    /// <summary>
	    /// Holds the definition once Definition has been read, and stays null until then.
	    /// </summary>
	    private SoTable _definition;

		/// <summary>
		/// Obsolete with its error flag set to true, so any code that references this member fails
		/// to compile; unlike Definition it does a fresh dictionary lookup on each read and keeps
		/// no cache.
		/// </summary>
		[ Obsolete("Use instance property Definition or static member DictionaryTableNumber", true) ]
		public static SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// Reads through Definition, so the first call to this property also triggers and caches
		/// the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				return Definition.TableNumber;
			}
		}
		
		/// <summary>
		/// While the cache is null, each read runs the lookup inside the lock and stores the
		/// result. Once it is set, later reads return the stored object even if a different
		/// QuadaDor becomes current.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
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
		/// Lock object for Definition, which is an instance field, so each table info instance
		/// locks on its own object. Field initializers run before the constructor body, so it is
		/// set before Definition can be read.
		/// </summary>
		private object _defLock = new object();


	    /// <summary>
	    /// Internal, so only code in this assembly can create an instance.
	    /// </summary>
	    internal TemporaryWordsTableInfo()
			: base(DictionaryTableName)
		{
			// Each descriptor receives this table, a data type and its column name; only id is
			// typed AutoId, while the other three columns are plain Int32 or String.
			_temporaryWordsId   = new Int32FieldInfo(this, FieldDataType.AutoId, "id");
			_magicNumber        = new Int32FieldInfo(this, FieldDataType.Int32, "magic_number");
			_word               = new StringFieldInfo(this, FieldDataType.String, "word");
			_wordLength         = new Int32FieldInfo(this, FieldDataType.Int32, "word_length");

			// Registers all four descriptors with the base class in the order id, magic_number,
			// word, word_length.
			RegisterFields(new FieldInfo[] { _temporaryWordsId, _magicNumber, _word, _wordLength });
		}

		/// <summary>
		/// The descriptor properties return the instances created and registered in the
		/// constructor, so restrictions built on them refer to registered fields.
		/// </summary>
		public Int32FieldInfo TemporaryWordsId
		{
			get { return _temporaryWordsId; }
		}

		public Int32FieldInfo MagicNumber
		{
			get { return _magicNumber; }
		}

		public StringFieldInfo Word
		{
			get { return _word; }
		}

		public Int32FieldInfo WordLength
		{
			get { return _wordLength; }
		}

		// Table name = "temporary_words"
		
	}
}
namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Maps this class to the text table, with the same name passed to the base constructor through
	/// DictionaryTableName.
	/// </summary>
	[ DatabaseTable("text"), ExcludeFromCodeCoverage ]
	public class TextTableInfo : TableInfo
	{
		public const string DictionaryTableName = "text";

		[ DatabaseField("text_id")               ]
		private readonly Int32FieldInfo               _textId;
		[ DatabaseField("type")                  ]
		private readonly TextTypeFieldInfo            _type;
		[ DatabaseField("owner_id")              ]
		private readonly Int32FieldInfo               _ownerId;
		[ DatabaseField("registered")            ]
		private readonly DateTimeFieldInfo            _registered;
		[ DatabaseField("registered_associate_id") ]
		private readonly Int32FieldInfo               _registeredAssociateId;
		[ DatabaseField("updated")               ]
		private readonly DateTimeFieldInfo            _updated;
		[ DatabaseField("updated_associate_id")  ]
		private readonly Int32FieldInfo               _updatedAssociateId;
		/// <summary>
		/// This column name is updatedCount, in camel case, while the other columns in the table
		/// use lower-case underscore names.
		/// </summary>
		[ DatabaseField("updatedCount")          ]
		private readonly UInt16FieldInfo              _updatedCount;
		[ DatabaseField("text")                  ]
		private readonly StringFieldInfo              _text;
		[ DatabaseField("lcid")                  ]
		private readonly UInt16FieldInfo              _lcid;
		[ DatabaseField("seqno")                 ]
		private readonly UInt16FieldInfo              _seqno;
		[ DatabaseField("html_text")             ]
		private readonly StringFieldInfo              _htmlText;

	    /// <summary>
	    /// Same lazy caching as in TemporaryWordsTableInfo: null until Definition is first read.
	    /// </summary>
	    private SoTable _definition;

		/// <summary>
		/// Any reference to this member fails to compile, and it looks the table up anew on every
		/// read.
		/// </summary>
		[ Obsolete("Use instance property Definition or static member DictionaryTableNumber", true) ]
		public static SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		public int DictionaryTableNumber
		{
			get
			{
				return Definition.TableNumber;
			}
		}
		
		/// <summary>
		/// Looks the text table up in the current QuadaDor dictionary on first read and returns the
		/// cached object after that.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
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
		/// Per-instance lock object, set by its initializer before the constructor body runs.
		/// </summary>
		private object _defLock = new object();


	    internal TextTableInfo()
			: base(DictionaryTableName)
		{
			_textId                = new Int32FieldInfo(this, FieldDataType.AutoId, "text_id");
			// The type column uses its own TextTypeFieldInfo descriptor with Int16 storage.
			_type                  = new TextTypeFieldInfo(this, FieldDataType.Int16, "type");
			// owner_id and both associate-id columns are declared with the AutoId data type, as
			// text_id is.
			_ownerId               = new Int32FieldInfo(this, FieldDataType.AutoId, "owner_id");
			_registered            = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.AutoId, "registered_associate_id");
			_updated               = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId    = new Int32FieldInfo(this, FieldDataType.AutoId, "updated_associate_id");
			_updatedCount          = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			// The column name comes from DictionaryTableName, whose value "text" matches the
			// column in the attribute above, so changing the constant would also rename this
			// column.
			_text                  = new StringFieldInfo(this, FieldDataType.String, DictionaryTableName);
			// lcid and seqno use UInt16 descriptors but are given the Int16 data type.
			_lcid                  = new UInt16FieldInfo(this, FieldDataType.Int16, "lcid");
			_seqno                 = new UInt16FieldInfo(this, FieldDataType.Int16, "seqno");
			// html_text uses StringMax, while the text column uses String.
			_htmlText              = new StringFieldInfo(this, FieldDataType.StringMax, "html_text");

			// Registers all twelve descriptors in the same order as the field declarations.
			RegisterFields(new FieldInfo[] { _textId, _type, _ownerId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _text, _lcid, _seqno, _htmlText });
		}

		public Int32FieldInfo TextId
		{
			get { return _textId; }
		}

		public TextTypeFieldInfo Type
		{
			get { return _type; }
		}

		public Int32FieldInfo OwnerId
		{
			get { return _ownerId; }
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

		public StringFieldInfo Text
		{
			get { return _text; }
		}

		public UInt16FieldInfo Lcid
		{
			get { return _lcid; }
		}

		public UInt16FieldInfo Seqno
		{
			get { return _seqno; }
		}

		public StringFieldInfo HtmlText
		{
			get { return _htmlText; }
		}

		/// <summary>
		/// Each read builds a new join object, matching registered_associate_id to AssociateId of
		/// the associate table info from TablesInfo. It is an inner join, unlike the left outer
		/// joins further down.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
			}
		}

		/// <summary>
		/// Same pattern as the previous join, but on updated_associate_id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
			}
		}

		/// <summary>
		/// Each left outer join from here on matches this table's text_id to a column of the target
		/// table, and a new object is built on every read.
		/// </summary>
		public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_TextId
		{
			get
			{
				ContactTableInfo tableInfo = TablesInfo.GetContactTableInfo();
				return new TargetedLeftOuterJoin<ContactTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_TextId
		{
			get
			{
				PersonTableInfo tableInfo = TablesInfo.GetPersonTableInfo();
				return new TargetedLeftOuterJoin<PersonTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_TextId
		{
			get
			{
				AppointmentTableInfo tableInfo = TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		/// <summary>
		/// Appointment has three columns that refer to text: TextId, AgendaTextId and
		/// InternalNotesTextId. Each one gets its own join, named after the Appointment column it
		/// uses.
		/// </summary>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_AgendaTextId
		{
			get
			{
				AppointmentTableInfo tableInfo = TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(TextId.Equal(tableInfo.AgendaTextId));
			}
		}

		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_InternalNotesTextId
		{
			get
			{
				AppointmentTableInfo tableInfo = TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(TextId.Equal(tableInfo.InternalNotesTextId));
			}
		}

		public TargetedLeftOuterJoin<DocumentTableInfo> LeftOuterJoin_Document_TextId
		{
			get
			{
				DocumentTableInfo tableInfo = TablesInfo.GetDocumentTableInfo();
				return new TargetedLeftOuterJoin<DocumentTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		public TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_TextId
		{
			get
			{
				ProjectTableInfo tableInfo = TablesInfo.GetProjectTableInfo();
				return new TargetedLeftOuterJoin<ProjectTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		/// <summary>
		/// Project, sale, selection and sale history tables each also carry a PostitTextId, which
		/// gets a separate join next to the TextId one.
		/// </summary>
		public TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_PostitTextId
		{
			get
			{
				ProjectTableInfo tableInfo = TablesInfo.GetProjectTableInfo();
				return new TargetedLeftOuterJoin<ProjectTableInfo>(TextId.Equal(tableInfo.PostitTextId));
			}
		}

		public TargetedLeftOuterJoin<ProjectMemberTableInfo> LeftOuterJoin_ProjectMember_TextId
		{
			get
			{
				ProjectMemberTableInfo tableInfo = TablesInfo.GetProjectMemberTableInfo();
				return new TargetedLeftOuterJoin<ProjectMemberTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_TextId
		{
			get
			{
				SaleTableInfo tableInfo = TablesInfo.GetSaleTableInfo();
				return new TargetedLeftOuterJoin<SaleTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_PostitTextId
		{
			get
			{
				SaleTableInfo tableInfo = TablesInfo.GetSaleTableInfo();
				return new TargetedLeftOuterJoin<SaleTableInfo>(TextId.Equal(tableInfo.PostitTextId));
			}
		}

		public TargetedLeftOuterJoin<SelectionTableInfo> LeftOuterJoin_Selection_TextId
		{
			get
			{
				SelectionTableInfo tableInfo = TablesInfo.GetSelectionTableInfo();
				return new TargetedLeftOuterJoin<SelectionTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		public TargetedLeftOuterJoin<SelectionTableInfo> LeftOuterJoin_Selection_PostitTextId
		{
			get
			{
				SelectionTableInfo tableInfo = TablesInfo.GetSelectionTableInfo();
				return new TargetedLeftOuterJoin<SelectionTableInfo>(TextId.Equal(tableInfo.PostitTextId));
			}
		}

		public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_TextId
		{
			get
			{
				SaleHistTableInfo tableInfo = TablesInfo.GetSaleHistTableInfo();
				return new TargetedLeftOuterJoin<SaleHistTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_PostitTextId
		{
			get
			{
				SaleHistTableInfo tableInfo = TablesInfo.GetSaleHistTableInfo();
				return new TargetedLeftOuterJoin<SaleHistTableInfo>(TextId.Equal(tableInfo.PostitTextId));
			}
		}

		public TargetedLeftOuterJoin<SearchCriteriaTableInfo> LeftOuterJoin_SearchCriteria_TextId
		{
			get
			{
				SearchCriteriaTableInfo tableInfo = TablesInfo.GetSearchCriteriaTableInfo();
				return new TargetedLeftOuterJoin<SearchCriteriaTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		public TargetedLeftOuterJoin<SearchCriteriaGroupTableInfo> LeftOuterJoin_SearchCriteriaGroup_TextId
		{
			get
			{
				SearchCriteriaGroupTableInfo tableInfo = TablesInfo.GetSearchCriteriaGroupTableInfo();
				return new TargetedLeftOuterJoin<SearchCriteriaGroupTableInfo>(TextId.Equal(tableInfo.TextId));
			}
		}

		/// <summary>
		/// External events link to text through four columns, for sign-on and sign-off texts and
		/// their confirmation texts, with one join each.
		/// </summary>
		public TargetedLeftOuterJoin<ExternalEventTableInfo> LeftOuterJoin_ExternalEvent_SignOnTextId
		{
			get
			{
				ExternalEventTableInfo tableInfo = TablesInfo.GetExternalEventTableInfo();
				return new TargetedLeftOuterJoin<ExternalEventTableInfo>(TextId.Equal(tableInfo.SignOnTextId));
			}
		}

		public TargetedLeftOuterJoin<ExternalEventTableInfo> LeftOuterJoin_ExternalEvent_SignOnConfTextId
		{
			get
			{
				ExternalEventTableInfo tableInfo = TablesInfo.GetExternalEventTableInfo();
				return new TargetedLeftOuterJoin<ExternalEventTableInfo>(TextId.Equal(tableInfo.SignOnConfTextId));
			}
		}

		public TargetedLeftOuterJoin<ExternalEventTableInfo> LeftOuterJoin_ExternalEvent_SignOffTextId
		{
			get
			{
				ExternalEventTableInfo tableInfo = TablesInfo.GetExternalEventTableInfo();
				return new TargetedLeftOuterJoin<ExternalEventTableInfo>(TextId.Equal(tableInfo.SignOffTextId));
			}
		}

		public TargetedLeftOuterJoin<ExternalEventTableInfo> LeftOuterJoin_ExternalEvent_SignOffConfTextId
		{
			get
			{
				ExternalEventTableInfo tableInfo = TablesInfo.GetExternalEventTableInfo();
				return new TargetedLeftOuterJoin<ExternalEventTableInfo>(TextId.Equal(tableInfo.SignOffConfTextId));
			}
		}

		/// <summary>
		/// Builds owner_id equal to a bound parameter instead of an inlined value; for example,
		/// IdxOwnerId(42) compares owner_id with a parameter that holds 42.
		/// </summary>
		public Restriction IdxOwnerId(int ownerId)
		{
			return OwnerId.Equal(S.Parameter(ownerId));
		}

		// Table name = "text"

	}
}
