/*
 * Converts satellite records between the CRM service model and the Services86 model, both ways,
 * singly and in arrays. Apart from the id and two timestamps, every property is a nested object
 * converted with its own extension method: the creating and updating users, the contact, the area
 * and the license owners. Outgoing timestamps lose their DateTimeKind, while incoming ones are
 * copied unchanged. CustomConverters runs last on each pair.
 */
using System;
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class SatelliteConverter
    {
	    public static Satellite ToServices86(this ZenreTix.CRM.Services.Satellite source)
        {
            if (source == null) return null;
            // Created and Updated keep their time values, and only the Kind becomes Unspecified.
            // Each nested property goes through the extension overload for its own type, so
            // changes to those converters change what a satellite carries.
            Satellite target = new Satellite()
            {
                SatelliteId = source.SatelliteId,
                Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy.ToServices86(),
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedBy = source.UpdatedBy.ToServices86(),
                Contact = source.Contact.ToServices86(),
                Area = source.Area.ToServices86(),
                LicenseOwners = source.LicenseOwners.ToServices86(),
            };
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Satellite FromServices86(this ZenreTix.Services86.Satellite source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.Satellite()
            {
                SatelliteId = source.SatelliteId,
                Created = source.Created,
                CreatedBy = source.CreatedBy.FromServices86(),
                Updated = source.Updated,
                UpdatedBy = source.UpdatedBy.FromServices86(),
                Contact = source.Contact.FromServices86(),
                Area = source.Area.FromServices86(),
                LicenseOwners = source.LicenseOwners.FromServices86(),
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// A null satellite array yields null; otherwise each element is converted in index order,
        /// with null elements staying null.
        /// </summary>
        public static Satellite[] ToServices86(this ZenreTix.CRM.Services.Satellite[] source)
        {
            if (source == null) return null;
            Satellite[] target = new Satellite[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        public static ZenreTix.CRM.Services.Satellite[] FromServices86(this ZenreTix.Services86.Satellite[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Satellite[] target = new ZenreTix.CRM.Services.Satellite[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
