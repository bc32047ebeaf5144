/*
 * Declares a read-only view of one document: the associate, appointment, contact, person and
 * project it links to by id, its text fields, its archive and external references, and the
 * template it was made from.
 */
namespace ZenreTix.CRM
{
    using System;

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
        /// ActiveDate and Registered are DateTime values, while the publish dates below are
        /// strings.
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
        IDocumentTemplateInfo DocumentTemplateInfo { get; }

        string GetUserDefinedDecimal(int fieldNo);
        string GetUserDefinedInt(int fieldNo);
        string GetUserDefinedString(int fieldNo);
    }
}
