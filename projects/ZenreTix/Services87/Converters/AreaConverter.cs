/*
 * Copies area records between the CRM service model and Services87, in both directions. Each
 * single-object method copies the plain fields (id, name, data age, user and login counts, the
 * freetext flag) and then hands source and result to CustomConverters, which runs last. The array
 * methods convert element by element through those methods and keep length and order.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class AreaConverter
    {
        public static ZenreTix.Services87.Area ToServices87(this ZenreTix.CRM.Services.Area source)
        {
            if (source == null)
                return null;
            ZenreTix.Services87.Area result = new ZenreTix.Services87.Area
            {
                AreaId = source.AreaId,
                Name = source.Name,
                MaxDataAge = source.MaxDataAge,
                NumberOfUsers = source.NumberOfUsers,
                NumberOfLogins = source.NumberOfLogins,
                FreetextEnabeled = source.FreetextEnabeled,
            };

            // Called after the fields are set, so whatever CustomConverters writes to result takes
            // precedence over the copies above.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.Area FromServices87(this ZenreTix.Services87.Area source)
        {
            if (source == null)
                return null;
            // Built with a parameterless constructor and assigned field by field, then finished
            // with the same CustomConverters hook as the forward direction.
            ZenreTix.CRM.Services.Area result = new ZenreTix.CRM.Services.Area();
            result.AreaId = source.AreaId;
            result.Name = source.Name;
            result.MaxDataAge = source.MaxDataAge;
            result.NumberOfUsers = source.NumberOfUsers;
            result.NumberOfLogins = source.NumberOfLogins;
            result.FreetextEnabeled = source.FreetextEnabeled;
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.Area[] ToServices87(this ZenreTix.CRM.Services.Area[] source)
        {
            if (source == null)
                return null;

            Services87.Area[] _result = new Services87.Area[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// A null entry maps to null, and an empty source gives an empty result.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.Area[] FromServices87(this ZenreTix.Services87.Area[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.Area[] _result = new ZenreTix.CRM.Services.Area[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
