/*
 * Describes the OptCat table as a TableInfo. The constructor creates one FieldInfo per field with
 * its data type and name string, and properties expose each one. All returns them together in
 * declaration order. The SoTable definition is looked up under "OptCat" in the dictionary of
 * QuadaDor.GetCurrent() the first time it is read. It is kept in a static field that the
 * Definition override returns for every instance.
 */
namespace ZenreTix.CRM.Data
{
    #region Imports

    using System;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;

    #endregion

    public class OptCatTableInfo : TableInfo
    {
        #region Infrastructure

        /// <summary>
        /// Class-wide cache that stays null until RuntimeDefinition is first read. Nothing here
        /// clears it afterwards.
        /// </summary>
        private static SoTable _definition = null;
        public static SoTable RuntimeDefinition
        {
            get
            {
                // The lookup runs only while the cache is null. A null result therefore means the
                // lookup is tried again on the next read.
                if (_definition == null)
                {
                    // Must stay equal to the "OptCat" string given to the base constructor.
                    _definition = QuadaDor.GetCurrent().Dictionary["OptCat"];
                }

                return _definition;
            }
        }

        /// <summary>
        /// Reading Definition through any instance gives the single cached definition.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get { return RuntimeDefinition; ; }
        }

        #endregion

        #region Database fields

        /// <summary>
        /// These null initializers run before the constructor body, which assigns each field.
        /// </summary>
        private FieldInfo _optCatId						= null;
        private FieldInfo _name							= null;
        private FieldInfo _rank							= null;
        private FieldInfo _tooltip						= null;
        private FieldInfo _deleted						= null;
        private FieldInfo _registered					= null;
        private FieldInfo _registeredAssociateId		= null;
        private FieldInfo _updated						= null;
        private FieldInfo _updatedAssociateId			= null;
        private FieldInfo _updatedCount					= null;


        internal OptCatTableInfo() : base("OptCat")
        {
            // The FieldInfo gets the name string written here, such as "OptCat_id", rather than
            // the property name.
            _optCatId					= new FieldInfo(this, FieldDataType.Integer , "OptCat_id");
            _name						= new FieldInfo(this, FieldDataType.String  , "name");
            _rank						= new FieldInfo(this, FieldDataType.Int     , "rank");
            _tooltip					= new FieldInfo(this, FieldDataType.String  , "tooltip");
            // deleted is typed Int, not Boolean, while registered and updated below are Boolean.
            _deleted					= new FieldInfo(this, FieldDataType.Int     , "deleted");
            _registered					= new FieldInfo(this, FieldDataType.Boolean , "registered");
            _registeredAssociateId		= new FieldInfo(this, FieldDataType.Integer , "registered_associate_id");
            _updated					= new FieldInfo(this, FieldDataType.Boolean , "updated");
            _updatedAssociateId			= new FieldInfo(this, FieldDataType.Integer , "updated_associate_id");
            _updatedCount				= new FieldInfo(this, FieldDataType.Int     , "updatedCount");
        }

        public FieldInfo OptCatId
        {
            get { return _optCatId; }
        }

        public FieldInfo Name
        {
            get { return _name; }
        }

        public FieldInfo Rank
        {
            get { return _rank; }
        }

        public FieldInfo Tooltip
        {
            get { return _tooltip; }
        }

        public FieldInfo Deleted
        {
            get { return _deleted; }
        }

        public FieldInfo Registered
        {
            get { return _registered; }
        }

        public FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }

        public FieldInfo Updated
        {
            get { return _updated; }
        }

        public FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }

        public FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }

        public override FieldInfo[] All
        {
            get 
            {
                // A fresh array is built on each read, holding all 10 fields in constructor order.
                FieldInfo[] res = new FieldInfo[]{
                    OptCatId							,
                    Name								,
                    Rank								,
                    Tooltip								,
                    Deleted								,
                    Registered							,
                    RegisteredAssociateId				,
                    Updated								,
                    UpdatedAssociateId					,
                    UpdatedCount	
                };
                return res;
            }
        }

        #endregion
    }
}
