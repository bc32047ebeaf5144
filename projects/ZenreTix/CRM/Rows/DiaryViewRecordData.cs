namespace ZenreTix.CRM.Rows
{
    using ZenreTix.Data;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents a single row of data in the <see cref="TableInfo.DiaryView"/> table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DiaryViewRecordData
    {
        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.Name"/>.
        /// </summary>
        public string Name = string.Empty;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.DiaryViewId"/>.
        /// </summary>
        public int DiaryViewId;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.AssocId"/>.
        /// </summary>
        public int AssocId;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.Rank"/>.
        /// </summary>
        public short Rank;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.Tooltip"/>.
        /// </summary>
        public string Tooltip = string.Empty;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.VisibleColumns"/>.
        /// </summary>
        public short VisibleColumns;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.ExtraInfo"/>.
        /// </summary>
        public string ExtraInfo = string.Empty;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.Registered"/>.
        /// </summary>
        public System.DateTime Registered = System.DateTime.MinValue;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.RegisteredAssociateId"/>.
        /// </summary>
        public int RegisteredAssociateId;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.Updated"/>.
        /// </summary>
        public System.DateTime Updated = System.DateTime.MinValue;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.UpdatedAssociateId"/>.
        /// </summary>
        public int UpdatedAssociateId;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.UpdatedCount"/>.
        /// </summary>
        public short UpdatedCount;

        /// <summary>
        /// Value corresponding to  <see cref="DiaryView.TzLocationId"/>.
        /// </summary>
        public int TzLocationId;
    }
}
