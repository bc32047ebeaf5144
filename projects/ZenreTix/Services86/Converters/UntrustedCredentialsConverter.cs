/*
 * Converts untrusted credential records between the CRM.Services and Services86 types in both
 * directions. On the way to Services86, ValidFrom and ValidTo are re-marked as
 * DateTimeKind.Unspecified, while Comment, SecretValue, PublicValue and IsActive are assigned
 * directly. The reverse direction copies every member unchanged. Each single-object method hands
 * its target to a two-argument overload of the same name, and the array methods convert element by
 * element.
 */
namespace ZenreTix.Services86.Converters
{
    using System;

    public static class UntrustedCredentialsConverter
    {
        public static ZenreTix.Services86.UntrustedCredentials ToServices86(this ZenreTix.CRM.Services.UntrustedCredentials source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.UntrustedCredentials data1 = new ZenreTix.Services86.UntrustedCredentials();
            // Only the Kind flag changes and the ticks stay, so ValidFrom and ValidTo keep their
            // clock times and their distance apart: a ValidFrom one hour before ValidTo is still
            // one hour before it.
            data1.ValidFrom = DateTime.SpecifyKind(source.ValidFrom, DateTimeKind.Unspecified);
            data1.ValidTo = DateTime.SpecifyKind(source.ValidTo, DateTimeKind.Unspecified);
            data1.Comment = source.Comment;
            // SecretValue and PublicValue are plain assignments; the secret is neither transformed
            // nor left out here.
            data1.SecretValue = source.SecretValue;
            data1.PublicValue = source.PublicValue;
            data1.IsActive = source.IsActive;
            ZenreTix.Services86.UntrustedCredentials data = data1;
            // Called after every member is set, including both re-marked dates.
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.UntrustedCredentials FromServices86(this ZenreTix.Services86.UntrustedCredentials source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.UntrustedCredentials data1 = new ZenreTix.CRM.Services.UntrustedCredentials();
            // The reverse direction keeps Kind as received, so values coming from Services86 are
            // not re-marked.
            data1.ValidFrom = source.ValidFrom;
            data1.ValidTo = source.ValidTo;
            data1.Comment = source.Comment;
            data1.SecretValue = source.SecretValue;
            data1.PublicValue = source.PublicValue;
            data1.IsActive = source.IsActive;
            ZenreTix.CRM.Services.UntrustedCredentials data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// Index i of the result comes from index i of the source, and an empty array gives an
        /// empty array.
        /// </summary>
        public static ZenreTix.Services86.UntrustedCredentials[] ToServices86(this ZenreTix.CRM.Services.UntrustedCredentials[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.UntrustedCredentials[] data = new ZenreTix.Services86.UntrustedCredentials[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.UntrustedCredentials[] FromServices86(this ZenreTix.Services86.UntrustedCredentials[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.UntrustedCredentials[] data = new ZenreTix.CRM.Services.UntrustedCredentials[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
