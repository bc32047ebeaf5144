/*
 * Converts satellite records between CRM.Services and Services85 in both directions, for single
 * objects and arrays. Created and Updated get an Unspecified Kind toward Services85. CreatedBy,
 * UpdatedBy, Contact, Area and LicenseOwners are handed to their own converters, including
 * AreaConverter, in the matching direction. CustomConverters receives the source and finished
 * target as the final step, and the array methods repeat the single conversion for each element.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    public static class SatelliteConverter
    {
        public static ZenreTix.Services85.Satellite ToServices85(this ZenreTix.CRM.Services.Satellite source)
        {
            if (source == null)
                return null;
            
            // The Area property goes through AreaConverter.ToServices85, so that converter's own
            // CustomConverters step runs inside this initializer, before this object's step at the
            // end of the method. Created and Updated keep their ticks; only the Kind changes.
            var target = new ZenreTix.Services85.Satellite
                {
                    SatelliteId = source.SatelliteId,
                    Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified), // System.DateTimeKind
                    CreatedBy = AssociateConverter.ToServices85(source.CreatedBy),
                    Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified), // System.DateTimeKind
                    UpdatedBy = AssociateConverter.ToServices85(source.UpdatedBy),
                    Contact = ContactConverter.ToServices85(source.Contact),
                    Area = AreaConverter.ToServices85(source.Area),
                    LicenseOwners = LicenseOwnerConverter.ToServices85(source.LicenseOwners)
                };
            // Called after the nested converters have returned, so it sees the finished target and
            // its changes are kept.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.Satellite FromServices85(this ZenreTix.Services85.Satellite source)
        {
            if (source == null)
                return null;
            
            // Backward copy: Created and Updated are assigned unchanged, and nested values go
            // through the FromServices85 overloads.
            var target = new ZenreTix.CRM.Services.Satellite
                {
                    SatelliteId = source.SatelliteId,
                    Created = source.Created, // System.DateTimeKind
                    CreatedBy = AssociateConverter.FromServices85(source.CreatedBy),
                    Updated = source.Updated, // System.DateTimeKind
                    UpdatedBy = AssociateConverter.FromServices85(source.UpdatedBy),
                    Contact = ContactConverter.FromServices85(source.Contact),
                    Area = AreaConverter.FromServices85(source.Area),
                    LicenseOwners = LicenseOwnerConverter.FromServices85(source.LicenseOwners)
                };
            CustomConverters.FromServices85(source, target);
            return target;
        }
        /// <summary>
        /// Null returns null; length and order are kept, and null elements map to null entries.
        /// </summary>
        public static ZenreTix.Services85.Satellite[] ToServices85(this ZenreTix.CRM.Services.Satellite[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.Satellite[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        public static ZenreTix.CRM.Services.Satellite[] FromServices85(this ZenreTix.Services85.Satellite[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.Satellite[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
