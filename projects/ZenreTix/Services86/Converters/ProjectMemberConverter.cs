/*
 * Converts ProjectMember records (a contact or person on a project, with name, email, phone and
 * member-type details) in both directions between the ZenreTix.CRM.Services type and the
 * unqualified type of the same name. Every field is a straight assignment, with no nested
 * converters and no date handling. The single methods map null to null and then pass source and
 * result to CustomConverters; the array methods apply them per element. ProjectEntityConverter
 * calls these methods for its ProjectMembers field.
 */
using System.CodeDom.Compiler;
using System.Linq;
using System.Security;
using System.Timers;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.CDF;
using ZenreTix.Data;
using ZenreTix.DCF;
using ZenreTix.Globalization;
using ZenreTix.Net;
using ZenreTix.Security;
using ZenreTix.Util;
using ZenreTix.Logging;
using ZenreTix.Threading;
using ZenreTix.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ZenreTix.CRM.Messaging;
using ZenreTix.Messaging;
using ZenreTix.CRM.Services;
using ZenreTix.Services;

namespace ZenreTix.Services86.Converters
{
    public static class ProjectMemberConverter
    {
        public static ProjectMember ToServices86(this ZenreTix.CRM.Services.ProjectMember source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // The name parts and FullName are copied independently. FullName is not rebuilt from
            // Firstname, MiddleName and Lastname, so a mismatch in source carries over unchanged.
            // Likewise, EmailId and EmailAddress, and PhoneId and Phone, are copied as separate
            // values.
            ProjectMember result = new ProjectMember
            {
                ContactId = source.ContactId,
                ProjectId = source.ProjectId,
                ContactName = source.ContactName,
                EmailId = source.EmailId,
                EmailAddress = source.EmailAddress,
                CountryId = source.CountryId,
                Firstname = source.Firstname,
                MiddleName = source.MiddleName,
                Lastname = source.Lastname,
                PersonId = source.PersonId,
                Mrmrs = source.Mrmrs,
                ProjectMemberTypeName = source.ProjectMemberTypeName,
                Phone = source.Phone,
                PhoneId = source.PhoneId,
                ProjectMemberTypeId = source.ProjectMemberTypeId,
                EmailAddressName = source.EmailAddressName,
                Comment = source.Comment,
                ProjectmemberId = source.ProjectmemberId,
                FullName = source.FullName
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            return result;
        }
        

        public static ZenreTix.CRM.Services.ProjectMember FromServices86(this ProjectMember source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // The reverse initializer lists the same nineteen fields in the same order.
            // ProjectmemberId has its lowercase m on both types, so renaming it on one side stops
            // this line compiling.
            ZenreTix.CRM.Services.ProjectMember result = new ZenreTix.CRM.Services.ProjectMember
            {
                ContactId = source.ContactId,
                ProjectId = source.ProjectId,
                ContactName = source.ContactName,
                EmailId = source.EmailId,
                EmailAddress = source.EmailAddress,
                CountryId = source.CountryId,
                Firstname = source.Firstname,
                MiddleName = source.MiddleName,
                Lastname = source.Lastname,
                PersonId = source.PersonId,
                Mrmrs = source.Mrmrs,
                ProjectMemberTypeName = source.ProjectMemberTypeName,
                Phone = source.Phone,
                PhoneId = source.PhoneId,
                ProjectMemberTypeId = source.ProjectMemberTypeId,
                EmailAddressName = source.EmailAddressName,
                Comment = source.Comment,
                ProjectmemberId = source.ProjectmemberId,
                FullName = source.FullName
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static ProjectMember[] ToServices86(this ZenreTix.CRM.Services.ProjectMember[] source)
        {
            // A null array gives null; an empty member list gives a new empty array.
            if (source == null)
                return null;

            ProjectMember[] result = new ProjectMember[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Members keep their positions, and a null member stays null at its index.
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ProjectMember[] FromServices86(this ProjectMember[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.ProjectMember[] result = new ZenreTix.CRM.Services.ProjectMember[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
