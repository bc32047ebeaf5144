/*
 * Describes the DocumentLink table as typed column descriptors for building queries. Its columns
 * hold a document id alongside appointment, sale, person and selection ids, two further ids, and
 * registered and updated columns. RuntimeDefinition fetches the table definition from the current
 * QuadaDor dictionary on first use and keeps it in a static field, and Definition forwards to it.
 * The constructor creates every FieldInfo up front, so the getters never return null once an
 * instance exists.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

#pragma warning disable 1591

namespace ZenreTix.CRM.Data
{
    public class DocumentLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Cached once for all instances; later changes to the current QuadaDor are not picked up.
        /// </summary>
        private static SoTable _definition = null;
        public static new SoTable RuntimeDefinition
        {
            get
            {
                if (_definition == null)
                {
                    _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["DocumentLink"];
                }
                return _definition;
            }
        }
        public override SoTable Definition
        {
            get { return RuntimeDefinition; }
        }

        private FieldInfo _documentLinkId = null;
        private FieldInfo _documentId = null;
        private FieldInfo _appointmentId = null;
        private FieldInfo _saleId = null;
        private FieldInfo _personId = null;
        private FieldInfo _id1 = null;
        private FieldInfo _id2 = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;
        private FieldInfo _selectionId = null;


        /// <summary>
        /// These strings are the column names, separate from the property names; the key is spelled
        /// DocumentLink_id with capitals, and the two extra id columns are id_1 and id_2.
        /// </summary>
        internal DocumentLinkTableInfo()
            : base ("DocumentLink")
        {
                _documentLinkId = new FieldInfo(this, FieldDataType.Int32, "DocumentLink_id");
                _documentId = new FieldInfo(this, FieldDataType.Int32, "document_id");
                _appointmentId = new FieldInfo(this, FieldDataType.Int32, "appointment_id");
                _saleId = new FieldInfo(this, FieldDataType.Int32, "sale_id");
                _personId = new FieldInfo(this, FieldDataType.Int32, "person_id");
                _id1 = new FieldInfo(this, FieldDataType.Int32, "id_1");
                _id2 = new FieldInfo(this, FieldDataType.Int32, "id_2");
                _registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
                _registeredAssociateId = new FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
                _updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
                _updatedAssociateId = new FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
                _updatedCount = new FieldInfo(this, FieldDataType.UInt16, "updatedCount");
                // selection_id is created last, after the updatedCount column, and keeps that
                // place in All.
                _selectionId = new FieldInfo(this, FieldDataType.Int32, "selection_id");
        }


        public FieldInfo DocumentLinkId
        {
            get { return _documentLinkId; }
        }
        public FieldInfo DocumentId
        {
            get { return _documentId; }
        }
        public FieldInfo AppointmentId
        {
            get { return _appointmentId; }
        }
        public FieldInfo SaleId
        {
            get { return _saleId; }
        }
        public FieldInfo PersonId
        {
            get { return _personId; }
        }
        public FieldInfo Id1
        {
            get { return _id1; }
        }
        public FieldInfo Id2
        {
            get { return _id2; }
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
        public FieldInfo SelectionId
        {
            get { return _selectionId; }
        }


        /// <summary>
        /// Returns a fresh 13-element array on each read, in the order the fields are created in
        /// the constructor.
        /// </summary>
        public override FieldInfo[] All
        {
            get
            {
                FieldInfo[] allFields = new FieldInfo[] {
                DocumentLinkId,
                DocumentId,
                AppointmentId,
                SaleId,
                PersonId,
                Id1,
                Id2,
                Registered,
                RegisteredAssociateId,
                Updated,
                UpdatedAssociateId,
                UpdatedCount,
                SelectionId};
                return allFields;
            }
        }
    }
}
