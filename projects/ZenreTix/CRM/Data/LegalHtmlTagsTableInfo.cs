/*
 * Describes the legal_html_tags table with two columns, an integer id and an html_tag string,
 * which are registered in the constructor. The dictionary entry is resolved by name on the first
 * read of Definition and cached per instance. No join properties are exposed.
 */
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;


namespace ZenreTix.CRM.Data
{
	[DatabaseTable("legal_html_tags")]
	[ExcludeFromCodeCoverage]
	public class LegalHtmlTagsTableInfo : TableInfo
	{
		/// <summary>
		/// The column string is id while the field and accessor are named LegalHtmlTagsId; the
		/// column string passed in the constructor is the one the descriptor carries.
		/// </summary>
		[DatabaseField("id")]
		private readonly Int32FieldInfo _legalHtmlTagsId;

		[DatabaseField("html_tag")]
		private readonly StringFieldInfo _htmlTag;

		#region IDataDictionaryProvider implementation

        private ZenreTix.Data.Dictionary.SoTable _definition = null;

		public const string DictionaryTableName = "legal_html_tags";

		public int DictionaryTableNumber
		{
			get 
			{
				return Definition.TableNumber;
			}
		}


		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get 
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get 
			{
				if(_definition == null)
				{
					lock(_defLock) 
					{
						// Reads after the first return the cached entry; only a null lookup result
						// makes the next read look it up again.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;

			}
		}

		#endregion

        private object _defLock = new Object();
        internal LegalHtmlTagsTableInfo() : base("legal_html_tags")
		{
            _legalHtmlTagsId = new Int32FieldInfo(this, FieldDataType.Int, "id");
            _htmlTag = new StringFieldInfo(this, FieldDataType.VarChar, "html_tag");

            RegisterFields(new FieldInfo[]
			{
_legalHtmlTagsId,_htmlTag,
			});
		}

        public Int32FieldInfo LegalHtmlTagsId { get { return _legalHtmlTagsId; } }
        public StringFieldInfo HtmlTag { get { return _htmlTag; } }
	}
}
