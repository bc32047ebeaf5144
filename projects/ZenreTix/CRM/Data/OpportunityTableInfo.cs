/*
 * Describes the Opportunity table as a TableInfo. The constructor creates one FieldInfo per field
 * with its data type and name string, properties expose them one by one, and All gathers them in
 * declaration order. The table's SoTable definition is looked up under "Opportunity" in the
 * dictionary of QuadaDor.GetCurrent() on first access. It is held in a static field that every
 * instance and the Definition override share. Unlike the other tables described alongside it, this
 * one types registered and updated as DateTime.
 */
namespace ZenreTix.CRM.Data
{
    #region Imports

    using System;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;

    #endregion

    public class OpportunityTableInfo : TableInfo
    {
        #region Infrastructure

        /// <summary>
        /// One value for the whole class, left null until RuntimeDefinition is first read and then
        /// reused. Nothing here resets it.
        /// </summary>
        private static SoTable _definition = null;
        public static SoTable RuntimeDefinition
        {
            get
            {
                // Only a null cache causes a dictionary lookup, so a null result leads to another
                // lookup on the next read.
                if (_definition == null)
                {
                    // Uses the same "Opportunity" string as the base constructor call. Renaming
                    // one without the other splits them apart.
                    _definition = QuadaDor.GetCurrent().Dictionary["Opportunity"];
                }

                return _definition;
            }
        }

        /// <summary>
        /// Reads through to the static cache, so every instance reports the same definition object.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get { return RuntimeDefinition; ; }
        }

        #endregion

        #region Database fields

        /// <summary>
        /// These start null and are all assigned in the constructor, because field initializers run
        /// first. The properties below return the constructed objects.
        /// </summary>
        private FieldInfo _opportunityId				= null;
        private FieldInfo _contactId					= null;
        private FieldInfo _name							= null;
        private FieldInfo _saleId						= null;
        private FieldInfo _textId						= null;
        private FieldInfo _optCatId						= null;
        private FieldInfo _optDecisionId				= null;
        private FieldInfo _optTypeId					= null;
        private FieldInfo _optStateId					= null;
        private FieldInfo _person						= null;
        private FieldInfo _associateId					= null;
        private FieldInfo _optPlanId					= null;
        private FieldInfo _startdate					= null;
        private FieldInfo _registered					= null;
        private FieldInfo _registeredAssociateId		= null;
        private FieldInfo _updated						= null;
        private FieldInfo _updatedAssociateId			= null;
        private FieldInfo _updatedCount					= null;


        internal OpportunityTableInfo() : base("Opportunity")
        {
            // The name strings use mixed casing, such as "Opportunity_id", "optcat_id" and
            // "OptDecision_id". FieldInfo gets exactly the string written here, not the property
            // name.
            _opportunityId				= new FieldInfo(this, FieldDataType.Integer , "Opportunity_id");
            _contactId					= new FieldInfo(this, FieldDataType.Integer , "contact_id");
            _name						= new FieldInfo(this, FieldDataType.String  , "name");
            _saleId						= new FieldInfo(this, FieldDataType.Integer , "sale_id");
            _textId						= new FieldInfo(this, FieldDataType.Integer , "text_id");
            // OptCatGroupLinkTableInfo also builds a field with the name string "optcat_id".
            _optCatId					= new FieldInfo(this, FieldDataType.Integer , "optcat_id");
            _optDecisionId				= new FieldInfo(this, FieldDataType.Integer , "OptDecision_id");
            _optTypeId					= new FieldInfo(this, FieldDataType.Integer , "optType_id");
            _optStateId					= new FieldInfo(this, FieldDataType.Integer , "OptState_id");
            // person is typed Integer, like the id fields.
            _person						= new FieldInfo(this, FieldDataType.Integer , "person");
            _associateId				= new FieldInfo(this, FieldDataType.Integer , "associate_id");
            _optPlanId					= new FieldInfo(this, FieldDataType.Integer , "OptPlan_id");
            _startdate					= new FieldInfo(this, FieldDataType.DateTime, "startdate");
            // Here registered and updated are DateTime, whereas the other tables alongside this
            // one declare them Boolean.
            _registered					= new FieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId		= new FieldInfo(this, FieldDataType.Integer , "registered_associate_id");
            _updated					= new FieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId			= new FieldInfo(this, FieldDataType.Integer , "updated_associate_id");
            _updatedCount				= new FieldInfo(this, FieldDataType.Int     , "updatedCount");
        }

        public FieldInfo OpportunityId
        {
            get { return _opportunityId; }
        }

        public FieldInfo ContactId
        {
            get { return _contactId; }
        }

        public FieldInfo Name
        {
            get { return _name; }
        }

        public FieldInfo SaleId
        {
            get { return _saleId; }
        }

        public FieldInfo TextId
        {
            get { return _textId; }
        }

        public FieldInfo OptCatId
        {
            get { return _optCatId; }
        }

        public FieldInfo OptDecisionId
        {
            get { return _optDecisionId; }
        }

        public FieldInfo OptTypeId
        {
            get { return _optTypeId; }
        }

        public FieldInfo OptStateId
        {
            get { return _optStateId; }
        }

        public FieldInfo Person
        {
            get { return _person; }
        }

        public FieldInfo AssociateId
        {
            get { return _associateId; }
        }

        public FieldInfo OptPlanId
        {
            get { return _optPlanId; }
        }

        public FieldInfo Startdate
        {
            get { return _startdate; }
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
                // A new array is created on each read, so callers get their own copy. It holds all
                // 18 fields in constructor order.
                FieldInfo[] res = new FieldInfo[]{
                    OpportunityId						,
                    ContactId							,
                    Name								,
                    SaleId								,
                    TextId								,
                    OptCatId							,
                    OptDecisionId						,
                    OptTypeId							,
                    OptStateId							,
                    Person								,
                    AssociateId							,
                    OptPlanId							,
                    Startdate							,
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
