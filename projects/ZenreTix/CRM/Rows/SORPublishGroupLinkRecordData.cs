using System;

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// <para>Represents a non-table-row-specific data record that can be used to insert rows into the
    /// table <c>SORPublishGroupLink</c>.</para>
    /// </summary>
    public class SORPublishGroupLinkRecordData {
        /// <summary>
        /// a publish_grouplink_id being the PK and the link between a sorpublish and a user_defined's id
        /// </summary>
        public int SORPublishGoupLinkId;

        /// <summary>
        /// Was from a id from sordeliveryarchive being similar to archieving sorpublish and all its lasots
        /// </summary>
        public int SORPublishId;

        /// <summary>
        /// id linking to the Usergroup it is assigned to, only usergroup created by the import is supported!
        /// </summary>
        public int UserGroupId;

        /// <summary>
        /// Contact created/registered this group
        /// </summary>
        public DateTime Registered = DateTime.MinValue;

        /// <summary>
        /// Ref to the associate who created the row, creator
        /// </summary>
        public int RegisteredAssociateId;

        /// <summary>
        /// Kept incase anyone needs to see a history as to why the group has changed
        /// </summary>
        public DateTime Updated = DateTime.MinValue;

        /// <summary>
        /// Ref to the associate who updated it, i.e. send a mailing that day
        /// </summary>
        public int UpdatedAssociateId;

        /// <summary>
        /// Goes up x+1 on every invocation, is used to provide next numberseriesid
        /// </summary>
        public short UpdatedCount;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SORPublishGroupLinkRecordData() {}
    }
}
