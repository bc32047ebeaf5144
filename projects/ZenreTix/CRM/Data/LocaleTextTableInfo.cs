/*
 * Describes the LocaleText table to the ZenreTix.Data query layer: a lazily cached dictionary
 * definition, eleven typed column fields created and registered by the constructor, two inner
 * joins to Associate and two restriction builders keyed on language. Definition is looked up by
 * name in QuadaDor.GetCurrent().Dictionary on first use and reused afterwards, and
 * DictionaryTableNumber depends on it. The restriction methods build Equal comparisons on the
 * exposed field objects, and the second one combines two of them with And.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("LocaleText")]
    [ExcludeFromCodeCoverage]
    public class LocaleTextTableInfo : TableInfo
    {
        /// <summary>
        /// Lookup key for Definition, identical to the base constructor argument and the
        /// DatabaseTable attribute.
        /// </summary>
        public const string DictionaryTableName = "LocaleText";
        public int DictionaryTableNumber => this.Definition.TableNumber;
        /// <summary>
        /// Obsolete with the error flag set, so referencing it breaks compilation; it also performs
        /// a fresh lookup on each call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        private SoTable _definition = null;
        private object _defLock = new object();
        /// <summary>
        /// Caches the dictionary entry in _definition under _defLock; while the cache is still
        /// null, each access looks it up again.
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
        /// Creates the eleven field objects against this instance and registers them; a new column
        /// needs an entry here, in RegisterFields, and a field with its property below.
        /// </summary>
        internal LocaleTextTableInfo()
            : base("LocaleText")
        {
            
            _localeTextId = new Int32FieldInfo(this, FieldDataType.Int32, "LocaleText_id");
            _languageId = new Int32FieldInfo(this, FieldDataType.Int32, "languageId");
            // typeId is a UInt16 column, as are updatedCount and isBuiltin further down.
            _typeId = new UInt16FieldInfo(this, FieldDataType.UInt16, "typeId");
            _resourceId = new Int32FieldInfo(this, FieldDataType.Int32, "resourceId");
            _text = new StringFieldInfo(this, FieldDataType.Text, "text");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTimeNoTZ, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTimeNoTZ, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _isBuiltin = new UInt16FieldInfo(this, FieldDataType.UInt16, "isBuiltin");

            RegisterFields(
                _localeTextId,
                _languageId,
                _typeId,
                _resourceId,
                _text,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
                _isBuiltin
            );
        }

        /// <summary>
        /// The name in each DatabaseField attribute matches the name the constructor gives that
        /// field.
        /// </summary>
        [DatabaseField("LocaleText_id")]
        private readonly Int32FieldInfo _localeTextId;

        public Int32FieldInfo LocaleTextId { get { return _localeTextId; } }

        [DatabaseField("languageId")]
        private readonly Int32FieldInfo _languageId;

        public Int32FieldInfo LanguageId { get { return _languageId; } }

        [DatabaseField("typeId")]
        private readonly UInt16FieldInfo _typeId;

        public UInt16FieldInfo TypeId { get { return _typeId; } }

        [DatabaseField("resourceId")]
        private readonly Int32FieldInfo _resourceId;

        public Int32FieldInfo ResourceId { get { return _resourceId; } }

        [DatabaseField("text")]
        private readonly StringFieldInfo _text;

        public StringFieldInfo Text { get { return _text; } }

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        public DateTimeFieldInfo Registered { get { return _registered; } }

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        public DateTimeFieldInfo Updated { get { return _updated; } }

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        [DatabaseField("isBuiltin")]
        private readonly UInt16FieldInfo _isBuiltin;

        public UInt16FieldInfo IsBuiltin { get { return _isBuiltin; } }
        /// <summary>
        /// Each access builds a new join with registered_associate_id equal to AssociateTableInfo's
        /// AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var info = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
            }
        }
        /// <summary>
        /// Same target column as the previous join, but starting from updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var info = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
            }
        }

        /// <summary>
        /// Restriction that languageId equal the given value, which is passed through S.Parameter
        /// first.
        /// </summary>
        public Restriction IdxLanguageId(int languageId)
        {
            return LanguageId.Equal(S.Parameter(languageId));
        }
        /// <summary>
        /// Both conditions must hold because the typeId comparison is joined to the languageId one
        /// with And; for languageId 3 and typeId 2, only rows with languageId 3 and typeId 2 match.
        /// The typeId value goes to S.Parameter with an extra true argument that the languageId
        /// value does not get.
        /// </summary>
        public Restriction IdxLanguageIdTypeId(int languageId, short typeId)
        {
            return LanguageId.Equal(S.Parameter(languageId)).And(TypeId.Equal(S.Parameter(typeId, true)));
        }
    }
}
