/*
 * Describes the ExtAppHeadingLink table, whose rows tie an ExtApp to a Heading and carry
 * registered and updated stamps. The constructor creates eight field objects against this instance
 * and registers them, and the typed properties return those stored objects unchanged. Definition
 * fetches the table's dictionary entry on first use and keeps it. The join properties build
 * equality conditions from this table's columns to ExtApp, Heading and Associate, looking up the
 * target table's info through TablesInfo each time.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Data
{
	[DatabaseTable("ExtAppHeadingLink")]
	[ExcludeFromCodeCoverage]
	public class ExtAppHeadingLinkTableInfo : TableInfo
	{
		public const string DictionaryTableName = "ExtAppHeadingLink";
		/// <summary>
		/// Depends on Definition, so reading this number before the dictionary can resolve
		/// "ExtAppHeadingLink" fails in the same way Definition does.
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
		/// Lock object private to this instance, so two instances never block each other while
		/// filling their own caches.
		/// </summary>
		private object _defLock = new object();
		SoTable _definition = null;
        public override SoTable Definition
        {
            get
            {
				if (_definition == null)
				{
                    lock(_defLock){
						// Looks the table up by DictionaryTableName in the dictionary of whatever
						// GetCurrent returns at the moment of the first successful read. Later
						// reads keep that result even if the current instance changes.
						_definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
                
            }
        }

		
		/// <summary>
		/// The field objects are readonly, so the set of columns is fixed once the constructor
		/// finishes.
		/// </summary>
		[DatabaseField("extappheadinglink_id")]      readonly Int32FieldInfo _extappheadinglinkId;
		[DatabaseField("extapp_id")]      readonly Int32FieldInfo _extAppId;
		[DatabaseField("heading_id")]      readonly Int32FieldInfo _headingId;
		[DatabaseField("registered")]      readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]      readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]      readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]      readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]      readonly UInt16FieldInfo _updatedCount;


		internal ExtAppHeadingLinkTableInfo() : base("ExtAppHeadingLink")
		{
			_extappheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int32, "extappheadinglink_id");
			_extAppId = new Int32FieldInfo(this, FieldDataType.Int32, "extapp_id");
			_headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");
			// Registers all eight fields in declaration order; a column added to the class needs
			// an entry here as well as a field and a property.
			RegisterFields(new FieldInfo[] { _extappheadinglinkId, _extAppId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}
		
        /// <summary>
        /// Each property returns the single field object made in the constructor, so repeated reads
        /// give the same instance.
        /// </summary>
        public Int32FieldInfo ExtappheadinglinkId { get { return _extappheadinglinkId; } }
		public Int32FieldInfo ExtAppId { get { return _extAppId; } }
		public Int32FieldInfo HeadingId { get { return _headingId; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }


		 public TargetedInnerJoin<ExtAppTableInfo> ExtAppId_InnerJoin_ExtApp
        {
			get {
				 ExtAppTableInfo ti = TablesInfo.GetExtAppTableInfo();
				return new TargetedInnerJoin<ExtAppTableInfo>(ExtAppId.Equal(ti.ExtAppId));
			}

        }

		 /// <summary>
		 /// Compares heading_id with Heading's HeadingId. A link row holding heading_id 12 matches
		 /// only the Heading row whose HeadingId is 12.
		 /// </summary>
		 public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
			get {
				 HeadingTableInfo ti = TablesInfo.GetHeadingTableInfo();
				return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(ti.HeadingId));
			}

        }

		 /// <summary>
		 /// Both associate joins fetch the same Associate table info and differ only in whether
		 /// registered_associate_id or updated_associate_id is compared.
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

	}
}
