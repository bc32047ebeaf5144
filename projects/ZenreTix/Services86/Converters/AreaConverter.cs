/*
 * Copies area records field by field between the CRM service model and the Services86 model, in
 * both directions, for single objects and for arrays. Each single-object method returns null for
 * null input and builds a new target from the listed properties. It then passes source and target
 * to CustomConverters, so any extra handling there sees the copied values. The array methods reuse
 * the single-object methods element by element, keeping order and length.
 */
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class AreaConverter
    {
	    /// <summary>
	    /// Unqualified Area here is the Services86 type, because the enclosing namespace is
	    /// searched before the top-level using of CRM.Services.
	    /// </summary>
	    public static Area ToServices86(this ZenreTix.CRM.Services.Area source)
        {
            if (source == null) return null;
            Area target = new Area()
            {
                AreaId = source.AreaId,
                Name = source.Name,
                MaxDataAge = source.MaxDataAge,
                NumberOfUsers = source.NumberOfUsers,
                NumberOfLogins = source.NumberOfLogins,
                FreetextEnabeled = source.FreetextEnabeled,
            };
            // Runs after the initializer, so whatever it writes to target is applied after the
            // copied fields.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Area FromServices86(this ZenreTix.Services86.Area source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.Area()
            {
                AreaId = source.AreaId,
                Name = source.Name,
                MaxDataAge = source.MaxDataAge,
                NumberOfUsers = source.NumberOfUsers,
                NumberOfLogins = source.NumberOfLogins,
                FreetextEnabeled = source.FreetextEnabeled,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static Area[] ToServices86(this ZenreTix.CRM.Services.Area[] source)
        {
            if (source == null) return null;
            Area[] target = new Area[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        public static ZenreTix.CRM.Services.Area[] FromServices86(this ZenreTix.Services86.Area[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Area[] target = new ZenreTix.CRM.Services.Area[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
