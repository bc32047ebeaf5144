/*
 * Describes the wsdl_description SQL table for the data layer. The constructor creates one field
 * descriptor per column (id, name, body), registers them with the base, and exposes each through a
 * read-only property. The dictionary definition is looked up by table name on the first read of
 * Definition and is then cached on the instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Data
{
    // SQL table object for wsdl_description
	[DatabaseTable( "wsdl_description" )]
	[ExcludeFromCodeCoverage]
	public class WsdlDescriptionTableInfo : TableInfo 
	{
		///<summary>the Id</summary>
		[DatabaseField("id" )]
		private readonly Int32FieldInfo _wsdlDescriptionId;

		///<summary>name of the table</summary>
		[DatabaseField("name" )]
		private readonly StringFieldInfo _name;

		///<summary>WSDL body</summary>
		[DatabaseField("body" )]
		private readonly StringFieldInfo _body;

        /// <summary>
        /// Marked obsolete as an error, so any reference fails to compile.
        /// </summary>
        [Obsolete( "Use instance property Definition or static member DictionaryTableNumber", true )]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary["wsdl_description"]; }
		}

        private object _defLock = new object();
        private SoTable _definition;
        public override SoTable Definition
        {
            get
            {
                // Only a null cache triggers a lookup in the current dictionary; later reads
                // return the stored table.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary["wsdl_description"];
                    }
                }
                return _definition;
            }
        }

        public const string DictionaryTableName = "wsdl_description";

        /// <summary>
        /// Reads Definition, so the first call performs the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		internal WsdlDescriptionTableInfo()
			: base(DictionaryTableName)
		{
			this._wsdlDescriptionId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
			this._name = new StringFieldInfo(this, FieldDataType.VarChar, "name");
			this._body = new StringFieldInfo(this, FieldDataType.LongVarChar, "body");

			// Registration happens after all three descriptors exist, passing them to the base in
			// the order id, name, body.
			this.RegisterFields(this._wsdlDescriptionId, this._name, this._body);
		}

		///<summary>Id</summary>
		public Int32FieldInfo WsdlDescriptionId
		{
			get { return this._wsdlDescriptionId; }
		}

		///<summary>name of the table</summary>
		public StringFieldInfo Name
		{
			get { return this._name; }
		}

		///<summary>WSDL body</summary>
		public StringFieldInfo Body
		{
			get { return this._body; }
		}
	}
}
