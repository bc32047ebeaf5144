/*
 * Registers one return-field calculator per freetext search kind: contact, person, project,
 * appointment, document, sale and selection. Each adds a fixed list of fields and ignores the
 * search input, so changing a list changes the columns returned for that kind. Most lists end with
 * associateId.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists.ReturnFields
{
    [ReturnFieldsCalculator("FreetextContact")]
    public class FreetextContactReturnFieldsCalculator : ReturnFieldsCalculatorBase
    {
        internal FreetextContactReturnFieldsCalculator() { }
        protected override void InnerCalculateReturnFields()
        {
            AddReturnFields("lastChanged", "nameDepartment", "associateId", "phone/formattedNumber");
        }
    }

    [ReturnFieldsCalculator("FreetextPerson")]
    public class FreetextPersontReturnFieldsCalculator : ReturnFieldsCalculatorBase
    {
        internal FreetextPersontReturnFieldsCalculator() { }
        protected override void InnerCalculateReturnFields()
        {
            // Person results show their contact through the "personContact/" path.
            AddReturnFields("fullName", "personContact/nameDepartment", "phone/formattedNumber", "email/emailAddress");
        }
    }

    [ReturnFieldsCalculator("FreetextProject")]
    public class FreetextProjectReturnFieldsCalculator : ReturnFieldsCalculatorBase
    {
        internal FreetextProjectReturnFieldsCalculator() { }
        protected override void InnerCalculateReturnFields()
        {
            AddReturnFields("name", "number", "type", "associateId");
        }
    }

    [ReturnFieldsCalculator("FreetextAppointment")]
    public class FreetextAppointmentReturnFieldsCalculator : ReturnFieldsCalculatorBase
    {
        internal FreetextAppointmentReturnFieldsCalculator() { }
        protected override void InnerCalculateReturnFields()
        {
            // Appointments and documents share the leading completed, icon, date, type and text
            // fields; only appointments add the person name.
            AddReturnFields("completed", "icon", "date", "type", "text", "contact/nameDepartment", "person/fullName", "project/name", "associateId");
        }
    }

    [ReturnFieldsCalculator("FreetextDocument")]
    public class FreetextDocumentReturnFieldsCalculator : ReturnFieldsCalculatorBase
    {
        internal FreetextDocumentReturnFieldsCalculator() { }
        protected override void InnerCalculateReturnFields()
        {
            // Documents add ourref where appointments have the person.
            AddReturnFields("completed", "icon", "date", "type", "text", "contact/nameDepartment", "project/name", "ourref", "associateId");
        }
    }

    [ReturnFieldsCalculator("FreetextSale")]
    public class FreetextSaleReturnFieldsCalculator : ReturnFieldsCalculatorBase
    {
        internal FreetextSaleReturnFieldsCalculator() { }
        protected override void InnerCalculateReturnFields()
        {
            // Sales carry neither completed nor type.
            AddReturnFields("icon", "date", "text", "contact/nameDepartment", "project/name", "associateId");
        }
    }

    [ReturnFieldsCalculator("FreetextSelection")]
    public class FreetextSelectionReturnFieldsCalculator : ReturnFieldsCalculatorBase
    {
        internal FreetextSelectionReturnFieldsCalculator() { }
        protected override void InnerCalculateReturnFields()
        {
            // Selections are described by name, type and kind plus the associate.
            AddReturnFields("name", "type", "kind", "associateId");
        }
    }
}
