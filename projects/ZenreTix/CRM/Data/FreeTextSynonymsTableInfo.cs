/*
 * Gives query code typed handles for the three Int32 columns of the freetextsynonyms table, which
 * pairs a primary word id with a synonym word id under its own row id. The table definition is
 * fetched lazily from the current QuadaDor dictionary and cached in a static field.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

#pragma warning disable 1591

namespace ZenreTix.CRM.Data
{
    public class FreeTextSynonymsTableInfo : TableInfo
    {
        private static SoTable _definition = null;
        public static new SoTable RuntimeDefinition
        {
            get
            {
                if (_definition == null)
                {
                    // The key is all lower case, and the same lower-case name is passed to the
                    // base constructor below.
                    _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["freetextsynonyms"];
                }
                return _definition;
            }
        }
        public override SoTable Definition
        {
            get { return RuntimeDefinition; }
        }

        private FieldInfo _freetextsynonymId = null;
        private FieldInfo _primarywordId = null;
        private FieldInfo _synonymwordId = null;


        internal FreeTextSynonymsTableInfo()
            : base ("freetextsynonyms")
        {
                _freetextsynonymId = new FieldInfo(this, FieldDataType.Int32, "freetextsynonym_id");
                _primarywordId = new FieldInfo(this, FieldDataType.Int32, "primaryword_id");
                _synonymwordId = new FieldInfo(this, FieldDataType.Int32, "synonymword_id");
        }


        public FieldInfo FreetextsynonymId
        {
            get { return _freetextsynonymId; }
        }
        public FieldInfo PrimarywordId
        {
            get { return _primarywordId; }
        }
        public FieldInfo SynonymwordId
        {
            get { return _synonymwordId; }
        }


        /// <summary>
        /// Returns a new three-element array on each read, with the row id first.
        /// </summary>
        public override FieldInfo[] All
        {
            get
            {
                FieldInfo[] allFields = new FieldInfo[] {
                FreetextsynonymId,
                PrimarywordId,
                SynonymwordId};
                return allFields;
            }
        }
    }
}
