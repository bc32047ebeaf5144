/*
 * Maps credential type records between the CRM.Services and Services86 types in both directions.
 * Five members are assigned as they stand, while ValueControl is converted through its own
 * extension method, so a change to ValueControl's type needs matching converters in both
 * directions. After the members are set, the target goes to a two-argument overload of the same
 * name. The array methods apply the single-object method to each element.
 */
namespace ZenreTix.Services86.Converters
{
    using System;

    public static class CredentialTypeConverter
    {
        public static ZenreTix.Services86.CredentialType ToServices86(this ZenreTix.CRM.Services.CredentialType source)
        {
            // Null in, null out, so a missing credential type does not throw here.
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.CredentialType data1 = new ZenreTix.Services86.CredentialType();
            data1.DisplayType = source.DisplayType;
            data1.Type = source.Type;
            data1.Description = source.Description;
            // ValueControl goes through its own converter rather than plain assignment; the other
            // five members are copied by assignment.
            data1.ValueControl = source.ValueControl.ToServices86();
            data1.CanCreatePerson = source.CanCreatePerson;
            data1.IsUserNameSupported = source.IsUserNameSupported;
            ZenreTix.Services86.CredentialType data = data1;
            // This overload runs only after every member is set, so it sees the complete target.
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.CredentialType FromServices86(this ZenreTix.Services86.CredentialType source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.CredentialType data1 = new ZenreTix.CRM.Services.CredentialType();
            data1.DisplayType = source.DisplayType;
            data1.Type = source.Type;
            data1.Description = source.Description;
            // Mirror of the forward mapping: the same six members, with ValueControl converted
            // back through FromServices86.
            data1.ValueControl = source.ValueControl.FromServices86();
            data1.CanCreatePerson = source.CanCreatePerson;
            data1.IsUserNameSupported = source.IsUserNameSupported;
            ZenreTix.CRM.Services.CredentialType data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// Same length and element order as the input, and null elements map to null through the
        /// single-object method.
        /// </summary>
        public static ZenreTix.Services86.CredentialType[] ToServices86(this ZenreTix.CRM.Services.CredentialType[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.CredentialType[] data = new ZenreTix.Services86.CredentialType[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.CredentialType[] FromServices86(this ZenreTix.Services86.CredentialType[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.CredentialType[] data = new ZenreTix.CRM.Services.CredentialType[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
