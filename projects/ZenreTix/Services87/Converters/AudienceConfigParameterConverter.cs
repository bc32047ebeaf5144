/*
 * Converts audience configuration parameters between the CRM service model and Services87, in both
 * directions. Layout id, name, value and the created and updated fields are copied, and
 * CustomConverters runs on each pair after the copies. The two directions treat the dates
 * differently: going out, each DateTime has its Kind set to Unspecified; coming back, it is
 * assigned as received.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;
using System;

namespace ZenreTix.Services87.Converters
{
    public static class AudienceConfigParameterConverter
    {
        public static ZenreTix.Services87.AudienceConfigParameter ToServices87(this ZenreTix.CRM.Services.AudienceConfigParameter source)
        {
            if (source == null)
                return null;
            // DateTime.SpecifyKind keeps the ticks and changes only Kind. A Utc or Local value
            // leaves with the same clock reading marked Unspecified, so no time-zone shift is
            // applied, and the original Kind is not restored on the way back.
            ZenreTix.Services87.AudienceConfigParameter result = new ZenreTix.Services87.AudienceConfigParameter
            {
                AudienceLayoutId = source.AudienceLayoutId,
                Name = source.Name,
                Value = source.Value,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy,
                UpdatedBy = source.UpdatedBy,
            };

            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.AudienceConfigParameter FromServices87(this ZenreTix.Services87.AudienceConfigParameter source)
        {
            if (source == null)
                return null;
            ZenreTix.CRM.Services.AudienceConfigParameter result = new ZenreTix.CRM.Services.AudienceConfigParameter();
            result.AudienceLayoutId = source.AudienceLayoutId;
            result.Name = source.Name;
            result.Value = source.Value;
            // Dates are copied without SpecifyKind, so the CRM object gets whatever Kind the
            // Services87 value carries.
            result.CreatedDate = source.CreatedDate;
            result.UpdatedDate = source.UpdatedDate;
            result.CreatedBy = source.CreatedBy;
            result.UpdatedBy = source.UpdatedBy;
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.AudienceConfigParameter[] ToServices87(this ZenreTix.CRM.Services.AudienceConfigParameter[] source)
        {
            if (source == null)
                return null;

            Services87.AudienceConfigParameter[] _result = new Services87.AudienceConfigParameter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// Each element goes through the single-object overload, so a null entry yields
				// null and every non-null one gets the same date handling.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.AudienceConfigParameter[] FromServices87(this ZenreTix.Services87.AudienceConfigParameter[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.AudienceConfigParameter[] _result = new ZenreTix.CRM.Services.AudienceConfigParameter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
