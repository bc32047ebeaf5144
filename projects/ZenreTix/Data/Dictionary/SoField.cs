using System;
using System.Collections.Generic;
using System.Linq;
using BraviVan.Shared.CRM.Services;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.Data.Replication;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.Dictionary
{
    /// <summary>
    /// Represents a field in a datadictionary table.
    /// Most of the information here is generated as cs-code during compilation, and saved in CrmSchema.cs
    /// </summary>
    public sealed class SoField : IEquatable<SoField>
    {
        #region Construction-related things

        #region Interface that is available for the auto-generated subclasses of SoTable -- use at your own peril!

        // Members -------------------------------------------------

        /// <summary>
        /// Table that the field belongs to
        /// </summary>
        internal SoTable _table;

        /// <summary>
        /// The (conceptual) name of the field
        /// </summary>
        internal string _name;

        /// <summary>
        /// The (physical) name of the field
        /// </summary>
        internal string _dbName;

        /// <summary>
        /// The DD type of the field
        /// </summary>
        internal DictFieldType _conceptualType;

        /// <summary>
        /// How many chars we should allocate if the field is a varchar or char type field; this is physical size
        /// </summary>
        internal int _length;

        /// <summary>
        /// Zero-based position of the field within its table's field list; SoTable's int indexer
        /// returns the field at this position.
        /// </summary>
        internal int _fieldIndex;

        /// <summary>
        /// A unique number used to identify the field within the App domain
        /// </summary>
        internal int _fieldNumber;

        /// <summary>
        /// Tells if this field can be used to search, or used to populate file no field
        /// </summary>
        internal SearchFlags _searchFlags;

        /// <summary>
        /// Flags for hash search
        /// </summary>
        public HashFlags _hashFlags;

        /// <summary>
        /// If 'true', this field will be included in crm91 generated full text index
        /// </summary>
        internal bool _partOfFulltextIndex;
        #endregion

        /// <summary>
        /// Internal so that only the generated table code in this assembly can build fields and
        /// fill in the underscore members.
        /// </summary>
        internal SoField()
        {
        }

        #endregion

        #region Generic field info

        /// <summary>
        /// Returns the SoTable that the field belongs to
        /// <para/>
        /// This will be null if the field hasn't been connected to a table
        /// </summary>
        public SoTable Table { get { return _table; } }

        public string Name { get { return _name; } }

        /// <summary>
        /// Maps the DD type to the CLR type a value of this field is read as. Money is not listed
        /// and reaches the default branch, so it throws even though GetDefaultValue handles it.
        /// </summary>
        public Type Type
        {
            get
            {
                switch (ConceptualType)
                {
                    // Bool, Country and Language are stored as small integers, so they come back
                    // as short rather than bool or string.
                    case DictFieldType.FileNo:
                    case DictFieldType.SmallInt:
                    case DictFieldType.Bool:
                    case DictFieldType.UShort:
                    case DictFieldType.Country:
                    case DictFieldType.Language:
                        return typeof(short);

                    case DictFieldType.Key:
                    case DictFieldType.ForeignKey:
                    case DictFieldType.RecordNo:
                    case DictFieldType.HashIndex:
                    case DictFieldType.Int:
                    case DictFieldType.Enum:
                        return typeof(int);

                    // LongInt maps to unsigned 32-bit, matching the UInt data type used in
                    // GetFieldDataType.
                    case DictFieldType.LongInt:
                        return typeof(uint);

                    case DictFieldType.Date:
                    case DictFieldType.DateZone:
                    case DictFieldType.TimeStamp:
                    case DictFieldType.DateTime:
                        return typeof(DateTime);

                    case DictFieldType.Double:
                        return typeof(double);

                    // IntArray comes back as a string, while GetDefaultValue gives an int array
                    // for the same type; callers must not assume the two agree.
                    case DictFieldType.String:
                    case DictFieldType.PhoneNumber:
                    case DictFieldType.IntArray:
                        return typeof(string);

                    case DictFieldType.Blob:
                        return typeof(System.IO.Stream);

                    default:
                        throw new SoNotSupportedException("ConceptualType of " + ConceptualType.ToString() + " is not supported!");
                }
            }
        }

        /// <summary>
        /// For a field whose values are kept through another field (a Guid field), the field that
        /// stores them; null for a field that stores its own values.
        /// </summary>
        public SoField UnderlyingType { get; internal set; }

        public Dictionary<string, string> AdditionalValues { get; internal set; }
        public HashSet<string> PrivacyTags { get; internal set; }

        /// <summary>
        /// Returns a value to indicate if the field is calculated or user specified.  If it is user specified,
        /// a value indiciating the state within the build process is also given.
        /// </summary>
        public CodeGenerationState GenerationState { get; internal set; }

        /// <summary>
        /// Returns the field's physical name as seen in the database table
        /// </summary>
        public string DbName { get { return _dbName; } }

        /// <summary>
        /// Returns the DD type of the field
        /// </summary>
        public DictFieldType ConceptualType { get { return _conceptualType; } }

        /// <summary>
        /// Returns the allocated physical length of the field
        /// </summary>
        public int Length { get { return _length; } }

        /// <summary>
        /// Returns the index of the field within its table.
        /// </summary>
        public int Index { get { return _fieldIndex; } }

        /// <summary>
        /// Returns the unique number of this field, this number is unique at compile-time
        /// </summary>
        public int FieldNumber { get { return _fieldNumber; } }

        /// <summary>
        /// A field counts as primary key only by its DD type, with no check of the table's
        /// relations.
        /// </summary>
        public bool IsPrimaryKey { get { return _conceptualType == DictFieldType.Key; } }

        /// <summary>
        /// IntArray fields count as foreign keys as well, so code that walks foreign keys must
        /// accept string-typed values.
        /// </summary>
        public bool IsForeignKey { get { return _conceptualType == DictFieldType.ForeignKey || _conceptualType == DictFieldType.IntArray; } }

        /// <summary>
        /// Returns target table of this FK, or null if we're not a FK
        /// </summary>
        public SoTable RelationTarget { get { return Table.GetRelations().Where(r => r.ForeignKey == this).Select(r => r.PrimaryKey.Table).FirstOrDefault(); } }

        /// <summary>
        /// Returns true if this is a file_no field
        /// </summary>
        public bool IsTableNumber { get { return _conceptualType == DictFieldType.FileNo; } }

        /// <summary>
        /// True only for RecordNo typed fields, whatever the field is called.
        /// </summary>
        public bool IsRecordId { get { return _conceptualType == DictFieldType.RecordNo; } }

        /// <summary>
        /// Returns true if the field is included in full text index
        /// </summary>
        public bool PartOfFulltextIndex { get { return _partOfFulltextIndex; } }

        /// <summary>
        /// Returns true if field participates in soundex search
        /// </summary>
        public bool IsSoundexSource { get { return _searchFlags.HasFlag(SearchFlags.SoundEx); } }

        /// <summary>
        /// Returns true if field is used to store the soundex translatio of other fields
        /// </summary>
        public bool IsSoundexTarget { get { return _name.Equals("soundEx", StringComparison.InvariantCultureIgnoreCase); } }

        /// <summary>
        /// Returns true if field participates in freetext indexing
        /// </summary>
        public bool IsFreetextSource { get { return _searchFlags.HasFlag(SearchFlags.FreeText); } }

        /// <summary>
        /// Returns true if record cannot be freetext indexed until after this field has been set.  Used to defer indexing of documents until the document.inserted field has been set.
        /// </summary>
        public bool IsRequiredForFreetext { get { return _searchFlags.HasFlag(SearchFlags.RequiredForFT); } }

        /// <summary>
        /// Is the field the source for a hash
        /// </summary>
        public bool IsHashSource { get { return _hashFlags.HasFlag(HashFlags.HashSeed); } }

        /// <summary>
        /// Is the field a target for a hash
        /// </summary>
        public bool IsHashField { get { return _hashFlags.HasFlag(HashFlags.HashTarget); } }

        /// <summary>
        /// Returns true if the field is the 'registered' ('created_at') datetime field
        /// </summary>
        public bool IsRegisteredDate { get { return (_name == "registered" && _conceptualType == DictFieldType.DateTime) || (_name == "created_at" && _conceptualType == DictFieldType.TimeStamp); } }

        /// <summary>
        /// Returns true if the field is the 'updated' ('changed_at') datetime field
        /// </summary>
        public bool IsUpdatedDate { get { return _name == "updated" && _conceptualType == DictFieldType.DateTime || _name == "changed_at" && _conceptualType == DictFieldType.TimeStamp; } }

        /// <summary>
        /// Returns true if the field is the 'registered_associate_id' (CreatedByUserAssociateRef) FK field
        /// </summary>
        public bool IsRegisteredAssociate { get { return _name == "registered_associate_id" && _conceptualType == DictFieldType.ForeignKey; } }

        /// <summary>
        /// Returns true if the field is the 'created_by' (CreatedByUserRef) FK field
        /// </summary>
        public bool IsRegisteredEjUser { get { return _name == "created_by" && _conceptualType == DictFieldType.ForeignKey; } }

        /// <summary>
        /// Returns true if the field is the 'updated_associate_id' (ChangedByUserAssociateRef) FK field
        /// </summary>
        public bool IsUpdatedAssociate { get { return _name == "updated_associate_id" && _conceptualType == DictFieldType.ForeignKey; } }

        /// <summary>
        /// Returns true if the field is the 'changed_by' (ChangedByUserRef) FK field
        /// </summary>
        public bool IsUpdatedEjUser { get { return _name == "changed_by" && _conceptualType == DictFieldType.ForeignKey; } }

        /// <summary>
        /// Returns true if the field is the 'updatedCount' field
        /// </summary>
        public bool IsUpdatedCount { get { return Name == "updatedCount" && _conceptualType == DictFieldType.UShort; } }

        /// <summary>
        /// Returns true if the field is the 'validFrom' datetime field
        /// </summary>
        public bool IsValidFrom { get { return _name == "validFrom"; } }

        /// <summary>
        /// Returns true if the field is the 'validTo' datetime field
        /// </summary>
        public bool IsValidTo { get { return _name == "validTo"; } }

        /// <summary>
        /// Returns true if the value in this field cannot be a null-reference.
        /// </summary>
        public bool IsNotNull { get; internal set; }

        /// <summary>
        /// Returns true if the field is an Ejournal extra field
        /// </summary>
        public bool IsEjournalExtraField { get; internal set; }

        /// <summary>
        /// An indication of whether this field will automatically receive a guid value.
        /// </summary>
        public bool AutoGenerateGuid { get; internal set; }

        /// <summary>
        /// Set by the generated table code; GetDefaultValue does not read it and gives a default
        /// from the type alone.
        /// </summary>
        public object DefaultValue { get; internal set; }

        public bool DefaultNow { get; internal set; }

        public bool DefaultActiveUser { get; internal set; }

        public bool DoNotTrimTrailingWhitespace { get; internal set; }

        public bool TimeZoneConvert { get; internal set; }

        public TimeZoneInterpretation TimeZoneInterpretation { get; internal set; }

        #endregion

        /// <summary>
        /// Throws NullReferenceException if the field has not been connected to a table.
        /// </summary>
        public override string ToString()
        {
            return _table.Name + "." + this._name;
        }

        /// <summary>
        /// Describes the different types of search semantics that apply to the field
        /// </summary>
        [Flags]
        internal enum FieldExtraAttr
        {
            /// <summary> the field is indexed </summary>
            IndexField = 1,
            /// <summary> the field is required by a search which uses another field as a source for indexing (e.g. the document.inserted field, which is used when searching document title and summary, but is not part of that text.)</summary>
            RequiredForFT = 2,
            SoundExSource = 8,
            System = 16,
            Obsolete = 32,
            TableNumber = 64,
            RecordNumber = 128,
            Encrypted = 256,
            HashSource = 512,
            DebugInfo = 1024,
            AreaDeterminant = 2048,
            /// <summary> the field is involved in a hash (either as src or target)</summary>
            HashField = 4096,
        }



        #region Freetext/OCD

        /// <summary>
        /// When not None, the field holds translatable text and its effective length is widened to
        /// 4000 by GetEffectiveTextLength.
        /// </summary>
        public enum TextExtensionType
        {
            None,
            Name,
            Tooltip
        }

        /// <summary>
        /// Field extension type (some fields have extensions for use in translation/localization of field name)
        /// </summary>
        public TextExtensionType TextExtension { get { return _textExtension; } }

        /// <summary>
        /// The translated display name of the field
        /// </summary>
        public string DisplayName { get; internal set; }

        public string DisplayDescription { get; internal set; }

        /// <summary>
        /// Type of 'special' field extension that this is
        /// </summary>
        internal TextExtensionType _textExtension;

        public bool ViewInSearch { get; internal set; }

        #endregion

        /// <summary>
        /// Returns the effective length of the field (fields with a text extension always have the maximum string length of 4000)
        /// </summary>
        public int GetEffectiveTextLength()
        {
            // For example, a String field with length 40 and a Name extension reports 4000, and
            // with None it reports 40.
            return _textExtension == TextExtensionType.None ? _length : 4000;
        }

        /// <summary>
        /// Maps the DD type to the storage data type. Several logical types fall into one storage
        /// type: Key, ForeignKey, RecordNo, Enum and HashIndex all become Key. Unknown types give
        /// Unsupported instead of throwing.
        /// </summary>
        internal FieldDataType GetFieldDataType()
        {
            switch (_conceptualType)
            {
                case DictFieldType.Key:
                    return FieldDataType.Key;

                case DictFieldType.ForeignKey:
                    return FieldDataType.Key;

                case DictFieldType.FileNo:
                    return FieldDataType.SmallInt;

                case DictFieldType.RecordNo:
                    return FieldDataType.Key;

                case DictFieldType.Enum:
                    return FieldDataType.Key;

                case DictFieldType.Int:
                    return FieldDataType.Int;

                case DictFieldType.SmallInt:
                    return FieldDataType.SmallInt;

                case DictFieldType.Double:
                    return FieldDataType.Float;

                case DictFieldType.String:
                    return FieldDataType.Varchar;

                case DictFieldType.Date:
                    return FieldDataType.Date;

                case DictFieldType.UShort:
                    return FieldDataType.UShort;

                case DictFieldType.DateTime:
                    return FieldDataType.DateTime;

                case DictFieldType.DateZone:
                    return FieldDataType.DateTimeZone;

                case DictFieldType.Bool:
                    return FieldDataType.Short;

                case DictFieldType.Country:
                    return FieldDataType.Short;

                case DictFieldType.Language:
                    return FieldDataType.Short;

                case DictFieldType.LongInt:
                    return FieldDataType.UInt;

                case DictFieldType.HashIndex:
                    return FieldDataType.Key;

                case DictFieldType.Blob:
                    return FieldDataType.Blob;

                case DictFieldType.PhoneNumber:
                    return FieldDataType.Char;

                case DictFieldType.TimeStamp:
                    return FieldDataType.TimeStamp;

                case DictFieldType.IntArray:
                    return FieldDataType.IntArray;

                default:
                    return FieldDataType.Unsupported;
            }
        }

        #region IEquatable<SoField> Members

        /// <summary>
        /// Two fields are equal when they belong to equal tables and their names match without
        /// regard to case; field number and index are not compared.
        /// </summary>
        public bool Equals(SoField other)
        {
            // Equals(other, null) is the static object.Equals, which avoids calling the overloaded
            // == and looping back into it.
            return !Equals(other, null) && Table == other.Table && string.Equals(_name, other._name, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SoField);
        }

        /// <summary>
        /// Null only equals null; otherwise equality is delegated to Equals(SoField).
        /// </summary>
        public static bool operator ==(SoField x, SoField y)
        {
            return Equals(x, null) && Equals(y, null) || !Equals(x, null) && x.Equals(y);
        }

        public static bool operator !=(SoField x, SoField y)
        {
            return !(x == y);
        }

        /// <summary>
        /// Uses the table's conceptual name and the field name, in step with Equals, but it is
        /// case-sensitive while Equals ignores case. Throws if Table is null.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(Table._conceptualName, Name);
        }
        #endregion

        /// <summary>
        /// Gives the zero value for the field's DD type: 0 for integer-like types,
        /// DateTime.MinValue for dates, 0.0 for Double and Money, an empty string for text, an
        /// empty int array for IntArray, and null for anything else, including Blob and DateZone.
        /// </summary>
        public object GetDefaultValue()
        {
            switch (ConceptualType)
            {
                case DictFieldType.Key:
                case DictFieldType.ForeignKey:
                case DictFieldType.FileNo:
                case DictFieldType.RecordNo:
                case DictFieldType.HashIndex:
                case DictFieldType.SmallInt:
                case DictFieldType.Int:
                case DictFieldType.LongInt:
                case DictFieldType.Bool:
                case DictFieldType.UShort:
                case DictFieldType.Country:
                case DictFieldType.Language:
                case DictFieldType.Enum:
                    // The result is a boxed int for every type in this group, even ones whose Type
                    // is short or uint; unboxing it straight to short or uint throws
                    // InvalidCastException.
                    return 0;

                case DictFieldType.Date:
                case DictFieldType.TimeStamp:
                case DictFieldType.DateTime:
                    return DateTime.MinValue;

                case DictFieldType.Double:
                case DictFieldType.Money:
                    return 0.0;

                case DictFieldType.String:
                case DictFieldType.PhoneNumber:
                    return string.Empty;

                case DictFieldType.IntArray:
                    return new int[0];

                default:
                    return null;
            }
        }
    }
}
