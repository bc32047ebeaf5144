/*
 * Converts audience layout entities between the CRM service model and Services87, in both
 * directions. Layout id, instance layout and instance name are copied. The created and updated
 * dates are marked Unspecified on the way out and copied as received on the way back. CreatedBy
 * and UpdatedBy are converted through their own ToServices87 and FromServices87 extensions, and
 * CustomConverters runs last in both directions.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;
using System;

namespace ZenreTix.Services87.Converters
{
    public static class AudienceLayoutEntityConverter
    {
        public static ZenreTix.Services87.AudienceLayoutEntity ToServices87(this ZenreTix.CRM.Services.AudienceLayoutEntity source)
        {
            if (source == null)
                return null;
            // CreatedBy and UpdatedBy are passed through the ToServices87 extension for their type
            // rather than copied. The dates keep their ticks and change only their Kind, so a Utc
            // value leaves with the same clock reading marked Unspecified.
            ZenreTix.Services87.AudienceLayoutEntity result = new ZenreTix.Services87.AudienceLayoutEntity
            {
                AudienceLayoutId = source.AudienceLayoutId,
                InstanceLayout = source.InstanceLayout,
                InstanceName = source.InstanceName,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),

                CreatedBy = source.CreatedBy.ToServices87(),

                UpdatedBy = source.UpdatedBy.ToServices87(),
            };

            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.AudienceLayoutEntity FromServices87(this ZenreTix.Services87.AudienceLayoutEntity source)
        {
            if (source == null)
                return null;
            ZenreTix.CRM.Services.AudienceLayoutEntity result = new ZenreTix.CRM.Services.AudienceLayoutEntity();
            result.AudienceLayoutId = source.AudienceLayoutId;
            result.InstanceLayout = source.InstanceLayout;
            result.InstanceName = source.InstanceName;
            result.CreatedDate = source.CreatedDate;
            result.UpdatedDate = source.UpdatedDate;

            // Mirrors the forward step: the creator and updater come back through FromServices87
            // for their type.
            result.CreatedBy = source.CreatedBy.FromServices87();

            result.UpdatedBy = source.UpdatedBy.FromServices87();
            // Runs after all assignments, so it sees, and can overwrite, the converted CreatedBy
            // and UpdatedBy as well as the copied fields.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.AudienceLayoutEntity[] ToServices87(this ZenreTix.CRM.Services.AudienceLayoutEntity[] source)
        {
            if (source == null)
                return null;

            Services87.AudienceLayoutEntity[] _result = new Services87.AudienceLayoutEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// A null element yields null, and the result keeps the length and order of the
				// source.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.AudienceLayoutEntity[] FromServices87(this ZenreTix.Services87.AudienceLayoutEntity[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.AudienceLayoutEntity[] _result = new ZenreTix.CRM.Services.AudienceLayoutEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
