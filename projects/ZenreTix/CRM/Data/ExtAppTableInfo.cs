/*
 * Describes the ExtApp table to the data layer, one field object per column and twenty-five
 * columns in all. The constructor creates and registers the fields once, and the typed properties
 * expose them for composing queries. The table's dictionary entry is resolved lazily through
 * Definition and kept per instance. Two join properties lead to Associate through the registered
 * and updated associate columns. Three left outer joins start from this table's ExtApp_id and
 * reach Document and both link tables.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Data
{
	[DatabaseTable("ExtApp")]
	[ExcludeFromCodeCoverage]
	public class ExtAppTableInfo : TableInfo
	{
		public const string DictionaryTableName = "ExtApp";
		/// <summary>
		/// Goes through Definition, so the first read of the number performs the dictionary lookup
		/// if no earlier read has.
		/// </summary>
		public int DictionaryTableNumber { 
            get {
		         return Definition.TableNumber;
		          }
            }

		/// <summary>
		/// Gets the current definition
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber",true)]
		public static SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }}
		
		/// <summary>
		/// Taken only when the cache is empty; after the first non-null lookup, reads return
		/// _definition without locking.
		/// </summary>
		private object _defLock = new object();
		SoTable _definition = null;
        public override SoTable Definition
        {
            get
            {
				// The cache is filled only when the lookup returns non-null. A null answer is not
				// remembered, so each later read retries.
				if (_definition == null)
				{
                    lock(_defLock){
						_definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
                
            }
        }

		
		/// <summary>
		/// The key column is spelled "ExtApp_id" here, while the link tables name their foreign key
		/// "extapp_id". The join properties compare these field objects rather than the strings.
		/// </summary>
		[DatabaseField("ExtApp_id")]      readonly Int32FieldInfo _extAppId;
		[DatabaseField("name")]      readonly StringFieldInfo _name;
		[DatabaseField("rank")]      readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]      readonly StringFieldInfo _tooltip;
		[DatabaseField("deleted")]      readonly UInt16FieldInfo _deleted;
		[DatabaseField("path")]      readonly StringFieldInfo _path;
		[DatabaseField("filename")]      readonly StringFieldInfo _filename;
		[DatabaseField("parameters")]      readonly StringFieldInfo _parameters;
		[DatabaseField("workdir")]      readonly StringFieldInfo _workdir;
		[DatabaseField("icon")]      readonly UInt16FieldInfo _icon;
		/// <summary>
		/// These four columns use their own field info types, each constructed over an Int16
		/// column, so queries on them go through those types rather than UInt16FieldInfo.
		/// </summary>
		[DatabaseField("availableInState")]      readonly AppAvailStateFieldInfo _availableInState;
		[DatabaseField("executeOnEvent")]      readonly ExecuteOnEventFieldInfo _executeOnEvent;
		[DatabaseField("navigation")]      readonly NavigationFieldInfo _navigation;
		[DatabaseField("showState")]      readonly ShowStateFieldInfo _showState;
		[DatabaseField("registered")]      readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]      readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]      readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]      readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]      readonly UInt16FieldInfo _updatedCount;
		/// <summary>
		/// Declared as the base FieldInfo type, so the AppType property offers only what FieldInfo
		/// itself exposes.
		/// </summary>
		[DatabaseField("appType")]      readonly FieldInfo _appType;
		[DatabaseField("waitToFinish")]      readonly UInt16FieldInfo _waitToFinish;
		[DatabaseField("windowName")]      readonly StringFieldInfo _windowName;
		[DatabaseField("url1")]      readonly StringFieldInfo _url1;
		[DatabaseField("url2")]      readonly StringFieldInfo _url2;
		[DatabaseField("configInfo")]      readonly StringFieldInfo _configInfo;


		/// <summary>
		/// Internal, so only code in this assembly can create the instance that holds these field
		/// objects.
		/// </summary>
		internal ExtAppTableInfo() : base("ExtApp")
		{
			_extAppId = new Int32FieldInfo(this, FieldDataType.Int32, "ExtApp_id");
			_name = new StringFieldInfo(this, FieldDataType.Varchar, "name");
			_rank = new UInt16FieldInfo(this, FieldDataType.Int16, "rank");
			_tooltip = new StringFieldInfo(this, FieldDataType.Varchar, "tooltip");
			_deleted = new UInt16FieldInfo(this, FieldDataType.Int16, "deleted");
			_path = new StringFieldInfo(this, FieldDataType.Varchar, "path");
			_filename = new StringFieldInfo(this, FieldDataType.Varchar, "filename");
			_parameters = new StringFieldInfo(this, FieldDataType.Varchar, "parameters");
			_workdir = new StringFieldInfo(this, FieldDataType.Varchar, "workdir");
			_icon = new UInt16FieldInfo(this, FieldDataType.Int16, "icon");
			_availableInState = new AppAvailStateFieldInfo(this, FieldDataType.Int16, "availableInState");
			_executeOnEvent = new ExecuteOnEventFieldInfo(this, FieldDataType.Int16, "executeOnEvent");
			_navigation = new NavigationFieldInfo(this, FieldDataType.Int16, "navigation");
			_showState = new ShowStateFieldInfo(this, FieldDataType.Int16, "showState");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");
			_appType = new FieldInfo(this, FieldDataType.Int16, "appType");
			_waitToFinish = new UInt16FieldInfo(this, FieldDataType.Int16, "waitToFinish");
			_windowName = new StringFieldInfo(this, FieldDataType.Varchar, "windowName");
			_url1 = new StringFieldInfo(this, FieldDataType.Varchar, "url1");
			_url2 = new StringFieldInfo(this, FieldDataType.Varchar, "url2");
			_configInfo = new StringFieldInfo(this, FieldDataType.Varchar, "configInfo");
			// The array lists all twenty-five fields in declaration order and is the only place
			// they are handed to the base class. A field left out here would still have a property
			// but would not be registered.
			RegisterFields(new FieldInfo[] { _extAppId, _name, _rank, _tooltip, _deleted, _path, _filename, _parameters, _workdir, _icon, _availableInState, _executeOnEvent, _navigation, _showState, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _appType, _waitToFinish, _windowName, _url1, _url2, _configInfo });
		}
		
        /// <summary>
        /// Plain accessors over the readonly fields; each returns the object built in the
        /// constructor.
        /// </summary>
        public Int32FieldInfo ExtAppId { get { return _extAppId; } }
		public StringFieldInfo Name { get { return _name; } }
		public UInt16FieldInfo Rank { get { return _rank; } }
		public StringFieldInfo Tooltip { get { return _tooltip; } }
		public UInt16FieldInfo Deleted { get { return _deleted; } }
		public StringFieldInfo Path { get { return _path; } }
		public StringFieldInfo Filename { get { return _filename; } }
		public StringFieldInfo Parameters { get { return _parameters; } }
		public StringFieldInfo Workdir { get { return _workdir; } }
		public UInt16FieldInfo Icon { get { return _icon; } }
		public AppAvailStateFieldInfo AvailableInState { get { return _availableInState; } }
		public ExecuteOnEventFieldInfo ExecuteOnEvent { get { return _executeOnEvent; } }
		public NavigationFieldInfo Navigation { get { return _navigation; } }
		public ShowStateFieldInfo ShowState { get { return _showState; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		public FieldInfo AppType { get { return _appType; } }
		public UInt16FieldInfo WaitToFinish { get { return _waitToFinish; } }
		public StringFieldInfo WindowName { get { return _windowName; } }
		public StringFieldInfo Url1 { get { return _url1; } }
		public StringFieldInfo Url2 { get { return _url2; } }
		public StringFieldInfo ConfigInfo { get { return _configInfo; } }


		 /// <summary>
		 /// Compares registered_associate_id with Associate's AssociateId. An ExtApp row holding 3
		 /// joins the Associate row whose AssociateId is 3.
		 /// </summary>
		 public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
			get {
				 AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(ti.AssociateId));
			}

        }

		 public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
			get {
				 AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(ti.AssociateId));
			}

        }

		 /// <summary>
		 /// Compares ExtApp_id with Document's ApplicationId. As a left outer join it keeps every
		 /// ExtApp row, so an application with no documents still appears once, with empty document
		 /// columns.
		 /// </summary>
		 public TargetedLeftOuterJoin<DocumentTableInfo> LeftOuterJoin_Document_ApplicationId
        {
			get {
				 DocumentTableInfo ti = TablesInfo.GetDocumentTableInfo();
				return new TargetedLeftOuterJoin<DocumentTableInfo>(ExtAppId.Equal(ti.ApplicationId));
			}

        }

		 /// <summary>
		 /// Reverses the link table's own ExtAppId_InnerJoin_ExtApp. Starting from ExtApp, an
		 /// application linked to three groups yields three rows, and one linked to none yields a
		 /// single row.
		 /// </summary>
		 public TargetedLeftOuterJoin<ExtAppGroupLinkTableInfo> LeftOuterJoin_ExtAppGroupLink_ExtAppId
        {
			get {
				 ExtAppGroupLinkTableInfo ti = TablesInfo.GetExtAppGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<ExtAppGroupLinkTableInfo>(ExtAppId.Equal(ti.ExtAppId));
			}

        }

		 /// <summary>
		 /// Works the same way as the group link join. An application with two heading links yields
		 /// two rows, and one with none yields a single row with empty link columns.
		 /// </summary>
		 public TargetedLeftOuterJoin<ExtAppHeadingLinkTableInfo> LeftOuterJoin_ExtAppHeadingLink_ExtAppId
        {
			get {
				 ExtAppHeadingLinkTableInfo ti = TablesInfo.GetExtAppHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<ExtAppHeadingLinkTableInfo>(ExtAppId.Equal(ti.ExtAppId));
			}

        }

	}
}
