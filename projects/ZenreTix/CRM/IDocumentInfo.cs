/*
 * Describes a document for IDocumentPlugin2's document methods as read-only data: the owning
 * associate, linked appointment, contact, person and project ids, dates, text fields, archive
 * provider, external reference, user-defined fields, lock semantics and the source template.
 */
using System;

namespace ZenreTix.CRM
{
    public interface IDocumentInfo
    {
        int AssociateId { get; }
        string AssociateLoginName { get; }
        string AssociateFullName { get; }
        int AppointmentId { get; }
        int DocumentId { get; }
        int ContactId { get; }
        int PersonId { get; }
        int ProjectId { get; }

        /// <summary>
        /// ActiveDate and Registered are DateTime values, while the publish dates are strings that
        /// the caller must parse.
        /// </summary>
        DateTime ActiveDate { get; }
        string PublishStartDate { get; }
        string PublishEndDate { get; }

        DateTime Registered { get; }
        string Name { get; }
        string Header { get; }
        string Description { get; }
        string OurRef { get; }
        string YourRef { get; }
        string Salutation { get; }
        string Attention { get; }
        int ArchiveProvider { get; }
        string ExternalReference { get; }
        string SerialNumber { get; }

        #region Userdefined fields
        /// <summary>
        /// As in the other info views, the int overloads return strings and the string (progId)
        /// overloads return typed values.
        /// </summary>
        string GetUserDefinedDecimal(int fieldNo);
        string GetUserDefinedInt(int fieldNo);
        string GetUserDefinedString(int fieldNo);
        double GetUserDefinedDecimal(string progId);
        int GetUserDefinedInt(string progId);
        string GetUserDefinedString(string progId);
        #endregion

        ZenreTix.CRM.Documents.DocumentLockSemantics LockSemantics { get; }
        /// <summary>
        /// Through this template view a plugin can see both the id of the plugin that stores the
        /// document and the id of the plugin that stores the template.
        /// </summary>
        IDocumentTemplateInfo DocumentTemplateInfo { get; }
    }
}
