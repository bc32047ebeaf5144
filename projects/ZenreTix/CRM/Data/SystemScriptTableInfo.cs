using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data 
{
    #region SystemScriptTableInfo

    /// <summary>
    /// Lightweight database information about the "system_script" Table.
    /// </summary>
    [DatabaseTable("system_script")]
    [ExcludeFromCodeCoverage]
    public class SystemScriptTableInfo : TableInfo 
    {
        #region Public facade
        /// <summary>
        /// The name "system_script" in the Dictionary.
        /// </summary>
        public const string DictionaryTableName = "system_script";
        
        /// <summary>
        /// The table number of the underlying table.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// The definition of the "system_script" Table in the Dictionary. The Dictionary is the
        /// ZenreTix metadata dictionary.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// The definition of the "system_script" Table in the Dictionary. The Dictionary is the
        /// ZenreTix metadata dictionary.
        /// </summary>
        override public SoTable Definition
        {
            // The dictionary entry is looked up on first read from the database that is current at
            // that moment. It is then cached on this instance for every later read.
            get
            {
                if (_definition == null)
                     lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }
        private SoTable _definition;
        private object _defLock = new object();
                
        #endregion

        #region Table fields defined
        /// <summary>
        /// The property SystemScriptId maps to the column "id", not to a column named after the
        /// table.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _systemScriptId;
        
        /// <summary>
        /// script_id is a UInt16 over FieldDataType.Integer, so it holds 0 to 65535. It is separate
        /// from the Int32 row key in "id".
        /// </summary>
        [DatabaseField("script_id")]
        private readonly UInt16FieldInfo _scriptId;
        
        [DatabaseField("body")]
        private readonly StringFieldInfo _body;
        #endregion

        #region Database constructor
        /// <summary>
        /// Constructs an instance of SystemScriptTableInfo for the QuadaDor at accessTime.
        /// </summary>
        internal SystemScriptTableInfo() : base("system_script")
        {
            // Fields
            _systemScriptId = new Int32FieldInfo(this, FieldDataType.LongInteger, "id");
            _scriptId = new UInt16FieldInfo(this, FieldDataType.Integer, "script_id");
            // body is declared FieldDataType.Binary yet is read and written through a
            // StringFieldInfo.
            _body = new StringFieldInfo(this, FieldDataType.Binary, "body");

            // Only these three fields are registered. This table has no registered/updated audit
            // columns and no relations to the associate table.
            RegisterFields(new FieldInfo[] {
                _systemScriptId,
                _scriptId,
                _body,
            });
        }
        #endregion
        
        #region Field properties
        public Int32FieldInfo SystemScriptId { get { return _systemScriptId; } }
        public UInt16FieldInfo ScriptId { get { return _scriptId; } }
        public StringFieldInfo Body { get { return _body; } }
        #endregion

    }

    #endregion
}
