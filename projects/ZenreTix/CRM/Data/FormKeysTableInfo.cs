/*
 * Describes the three-column form_keys table to the query layer: an id, a string key and a time of
 * entry. Each column is a field info created in the constructor and exposed through a read-only
 * property. Column names are taken by position from __FieldNames. The dictionary definition is
 * looked up in the current QuadaDor on first use and cached per instance. Unlike the other table
 * infos here, this one defines no join properties.
 */
#pragma warning disable CS0618

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Generics;
using ZenreTix.Data.Schema.Interface;

namespace ZenreTix.CRM.Data
{
    #region TableInfo class FormKeysTableInfo

    /// <summary>
    /// Automatically generated class that represents the form_keys table.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("form_keys")]
	[ExcludeFromCodeCoverage]
    public class FormKeysTableInfo : TableInfo
    {
        #region FieldName array

        /// <summary>
        /// The constructor reads these entries at indices 0 to 2, so their order must match the
        /// constructor.
        /// </summary>
        internal static readonly string[] __FieldNames =
        {
            "id",
            "form_key",
            "time_of_entry"
        };
        #endregion 

        /// <summary>
        /// The column is named id, but the field and its property are named FormKeysId.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseFieldAttribute("id")] 
        readonly ZenreTix.Data.SQL.Int32FieldInfo _formKeysId;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("form_key")] 
        readonly ZenreTix.Data.SQL.StringFieldInfo _formKey;

        [ZenreTix.Data.SQL.DatabaseFieldAttribute("time_of_entry")] 
        readonly ZenreTix.Data.SQL.DateTimeFieldInfo _timeOfEntry;

        /// <summary>
        /// The dictionary table name
        /// </summary>
        public const string DictionaryTableName = "form_keys";
        
        /// <summary>
        /// Dictionary table number
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // Reads through Definition, so on a fresh instance this also triggers the lookup.
                return (Definition.TableNumber);
            }
        }
        
        /// <summary>
        /// Dictionary table
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                // Marked obsolete with the error flag set, so any reference to it fails to
                // compile; it does a fresh lookup on every read.
                return (ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]);
            }
        }

        private ZenreTix.Data.Dictionary.SoTable _definition;
        private object _defLock = new Object();

        /// <summary>
        /// Dictionary table
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // Null until a lookup returns a table; after that, reads return the cached value
                // without consulting the dictionary.
                if (_definition == null)
                {
                    lock(_defLock)
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                return (_definition);
            }
        }
        
        #region Constructors

        /// <summary>
        /// The table name goes to the base constructor, then the three field infos are built with
        /// this instance as owner.
        /// </summary>
        internal FormKeysTableInfo()
            : base("form_keys")
		{
            this._formKeysId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, __FieldNames[0]);
            this._formKey = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.VString, __FieldNames[1]);
            // time_of_entry is declared with the Date data type, not DateTime.
            this._timeOfEntry = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, __FieldNames[2]);

            // Registers the three field infos with the base class in __FieldNames order.
            this.RegisterFields(new FieldInfo[]{this._formKeysId, this._formKey, this._timeOfEntry});
		}
 
        #endregion 

        #region Field access

        /// <summary>
		/// id field info
		/// </summary>
		public ZenreTix.Data.SQL.Int32FieldInfo FormKeysId 
        {
            get 
            { 
                return _formKeysId; 
            }
        }

        /// <summary>
		/// form_key field info
		/// </summary>
		public ZenreTix.Data.SQL.StringFieldInfo FormKey 
        {
            get 
            { 
                return _formKey; 
            }
        }

        /// <summary>
		/// time_of_entry field info
		/// </summary>
		public ZenreTix.Data.SQL.DateTimeFieldInfo TimeOfEntry 
        {
            get 
            { 
                return _timeOfEntry; 
            }
        }

        #endregion 
    }
    #endregion 
}
#pragma warning restore CS0618
