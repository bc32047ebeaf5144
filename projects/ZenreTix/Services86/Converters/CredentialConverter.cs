/*
 * Converts credential objects between the CRM.Services and Services86 types in both directions,
 * one at a time or as arrays. Each single-object method builds a new target and assigns Value and
 * DisplayValue directly. It converts Type through its own ToServices86 or FromServices86
 * extension, then passes the filled target to a same-named overload that takes it as a second
 * argument. The array methods call the single-object methods for each element.
 */
namespace ZenreTix.Services86.Converters
{
    using System;

    public static class CredentialConverter
    {
        public static ZenreTix.Services86.Credential ToServices86(this ZenreTix.CRM.Services.Credential source)
        {
            // Null input returns null, so the array methods keep a null element as null instead of
            // failing on it.
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.Credential data1 = new ZenreTix.Services86.Credential();
            // Type is converted through an extension call, so a null Type does not throw at the
            // call itself.
            data1.Type = source.Type.ToServices86();
            data1.Value = source.Value;
            data1.DisplayValue = source.DisplayValue;
            // data is the same object as data1, so the two-argument call below receives every
            // member set above.
            ZenreTix.Services86.Credential data = data1;
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.Credential FromServices86(this ZenreTix.Services86.Credential source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.Credential data1 = new ZenreTix.CRM.Services.Credential();
            data1.Type = source.Type.FromServices86();
            data1.Value = source.Value;
            data1.DisplayValue = source.DisplayValue;
            ZenreTix.CRM.Services.Credential data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// The result has the source's length and element order, and an empty array gives an empty
        /// array.
        /// </summary>
        public static ZenreTix.Services86.Credential[] ToServices86(this ZenreTix.CRM.Services.Credential[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.Credential[] data = new ZenreTix.Services86.Credential[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.Credential[] FromServices86(this ZenreTix.Services86.Credential[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.Credential[] data = new ZenreTix.CRM.Services.Credential[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
