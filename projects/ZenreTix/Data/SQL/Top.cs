using System;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// A modification that restricts the resultset of a <see cref="SqlCommand">SQL command</see>.
    /// </summary>
    /// <remarks>
    /// <p>
    /// If the maincommand is a <see cref="Select">Select</see> statement, this will get the specified amount of rows from the top of the resultset
    /// that would have been returned without the modification in effect.<br/>
    /// If the maincommand is not a select statement, the modification will be ignored.
    /// </p>
    /// </remarks>
    /// <example>
    /// <code>
    /// <![CDATA[
    /// SqlCommand sel = new Select(
    ///		new TopModification(new ResultMod(pConsole, TablesInfo.Names, FieldsInfo.Names.Id),
    ///			new Select(pConsole, TablesInfo.Names, FieldsInfo.Names.Id),
    ///				new OrderBy(pConsole, SortOrder.Ascending, FieldsInfo.Names.Id)));
    /// ]]>
    /// </code>
    /// </example>
    public sealed class Top : ResultModification
    {
        /// <summary>
        /// DEPRECATED: Constructs a new Top-modification to a <see cref="SqlCommand">SqlCommand</see>.
        /// </summary>
        /// <param name="mainField">May be any <see cref="FieldInfo">FieldInfo</see>object or <b>null</b> as it is not used.</param>
        /// <param name="numberOfRows">The amount of rows to get from the resultset.</param>
        [Obsolete("The TOP operator is obsolete and no longer supported. Use the paging functionality on SoCommand.ExecuteReader instead.", true)]
        public Top(FieldInfo mainField, int numberOfRows)
            : base(mainField)
        {
        }

        /// <summary>
        /// DEPRECATED: Clones the Modification object. Returns an SoNotImplementedException.
        /// </summary>
		/// <returns>The clone of the object. Not implemented.</returns>
        public override object Clone()
        {
            // The exception is returned as the clone, not thrown, so callers receive an exception
            // object in place of a Top.
            return new SoNotImplementedException("The TOP operator is obsolete and no longer supported. Use the paging functionality on SoCommand.ExecuteReader instead");
        }

        /// <summary>
        /// DEPRECATED: A stringrepresentation of the Top modification.  Returns 'TOP(obsolete)'.
        /// </summary>
        /// <returns>"TOP(obsolete)"</returns>
        public override string ToString()
        {
            // This fixed text is emitted instead of any real row limit.
            return "TOP(obsolete)";
        }
    }
}
