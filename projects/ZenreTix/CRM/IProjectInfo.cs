/*
 * Read-only project record: id, name, description, manager, number, event and publish dates as
 * strings, status, type, web address and user-defined fields.
 */
using System;

namespace ZenreTix.CRM
{
    public interface IProjectInfo
    {
        int ProjectId { get; }
        string Name { get; }

        string Description { get; }

        string Manager { get; }
        string Number { get; }

        /// <summary>
        /// EventDate and the publish dates are strings, so parsing them is left to the caller.
        /// </summary>
        string EventDate { get; }

        string PublishStartDate { get; }
        string PublishEndDate { get; }

        /// <summary>list, imported in figures</summary>
        string Status { get; }
        /// <summary>list, can be imported</summary>
        string Type { get; }
        /// <summary>html-address</summary>
        string Web { get; }
        /// <summary>
        /// WebId pairs with Web, as in the contact and person views.
        /// </summary>
        int WebId { get; }

        #region Userdefined fields

        /// <summary>
        /// The overloads are resolved by argument type: an int field number returns a string, and a
        /// string progId returns a typed value.
        /// </summary>
        string GetUserDefinedInt(int fieldNo);
        string GetUserDefinedDecimal(int fieldNo);
        double GetUserDefinedDecimal(String progId);
        int GetUserDefinedInt(String progId);
        string GetUserDefinedString(String progId);
        string GetUserDefinedString(int fieldNo);

        #endregion
    }
}
