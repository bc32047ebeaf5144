/*
 * Describes the OptCatGroupLink table as a TableInfo. The constructor builds a FieldInfo for each
 * of its fields, properties return them, and All lists them together in declaration order. The
 * SoTable definition comes from the dictionary of QuadaDor.GetCurrent() under "OptCatGroupLink" on
 * first use. It is then cached statically for all instances.
 */
namespace ZenreTix.CRM.Data
{
    #region Imports

    using System;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;

    #endregion

    public class OptCatGroupLinkTableInfo : TableInfo
    {
        #region Infrastructure

        /// <summary>
        /// Static and shared by all instances. It remains null until the first read of
        /// RuntimeDefinition and is not reset afterwards.
        /// </summary>
        private static SoTable _definition = null;
        public static SoTable RuntimeDefinition
        {
            get
            {
                // The dictionary is consulted only while the cache is null, so a null result is
                // retried on the next read.
                if (_definition == null)
                {
                    // This key and the base constructor argument are both "OptCatGroupLink" and
                    // must stay equal.
                    _definition = QuadaDor.GetCurrent().Dictionary["OptCatGroupLink"];
                }

                return _definition;
            }
        }

      public override ZenreTix.Data.Dictionary.SoTable Definition
      {
        get { return RuntimeDefinition; ; }
      }

        #endregion

        #region Database fields

        /// <summary>
        /// Assigned in the constructor after these null initializers run, so the properties return
        /// constructed objects.
        /// </summary>
        private FieldInfo _optcatgrouplinkId			= null;
        private FieldInfo _optCatId						= null;
        private FieldInfo _groupId						= null;
        private FieldInfo _registered					= null;
        private FieldInfo _registeredAssociateId		= null;
        private FieldInfo _updated						= null;
        private FieldInfo _updatedAssociateId			= null;
        private FieldInfo _updatedCount					= null;


        internal OptCatGroupLinkTableInfo() : base("OptCatGroupLink")
        {
            // Each name string is passed to FieldInfo as written; for example, OptcatgrouplinkId
            // is built with "optcatgrouplink_id".
            _optcatgrouplinkId			= new FieldInfo(this, FieldDataType.Integer , "optcatgrouplink_id");
            _optCatId					= new FieldInfo(this, FieldDataType.Integer , "optcat_id");
            _groupId					= new FieldInfo(this, FieldDataType.Integer , "group_id");
            // registered and updated are typed Boolean in this table.
            _registered					= new FieldInfo(this, FieldDataType.Boolean , "registered");
            _registeredAssociateId		= new FieldInfo(this, FieldDataType.Integer , "registered_associate_id");
            _updated					= new FieldInfo(this, FieldDataType.Boolean , "updated");
            _updatedAssociateId			= new FieldInfo(this, FieldDataType.Integer , "updated_associate_id");
            _updatedCount				= new FieldInfo(this, FieldDataType.Int     , "updatedCount");
        }

        public FieldInfo OptcatgrouplinkId
        {
            get { return _optcatgrouplinkId; }
        }

        public FieldInfo OptCatId
        {
            get { return _optCatId; }
        }

        public FieldInfo GroupId
        {
            get { return _groupId; }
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
                // Returns a new array each time, holding all 8 fields in constructor order.
                FieldInfo[] res = new FieldInfo[]{
                    OptcatgrouplinkId					,
                    OptCatId							,
                    GroupId,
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
