/*
 * Maps relation definition entities in both directions between the ZenreTix.CRM.Services and
 * ZenreTix.Services84 classes, either one object or a whole array. A single-object call returns
 * null for null input and copies the plain properties. It converts the Source and Destination
 * properties through their own extension overloads, then calls CustomConverters with the finished
 * result. The array methods build a same-length array and fill it by calling the single-object
 * method for each element.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    public static class RelationDefinitionEntityConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.RelationDefinitionEntity object to a
        /// ZenreTix.Services84.RelationDefinitionEntity object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static RelationDefinitionEntity ToServices84(this ZenreTix.CRM.Services.RelationDefinitionEntity source)
        {
            // Returning null here lets the array overloads map null elements without a separate
            // check.
            if (source == null)
            {
                return null;
            }

            // source.Source reads the entity's own Source property, not the method parameter.
            // Source and Destination each go through their ToServices84 overload, while the text,
            // rank and Deleted values are assigned as they are.
            var result = new RelationDefinitionEntity
            {
                ReldefId = source.ReldefId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                PassiveText = source.PassiveText,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Source = source.Source.ToServices84(),
                Destination = source.Destination.ToServices84(),
            };
            // The hook runs after all mapped properties are assigned, so any value it sets
            // overrides the straight copy, and it sees a fully populated result.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.RelationDefinitionEntity object to a
        /// ZenreTix.CRM.Services.RelationDefinitionEntity object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.RelationDefinitionEntity FromServices84(this RelationDefinitionEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // This is the reverse direction: Source and Destination come back through
            // FromServices84, matching the forward mapping field for field.
            var result = new ZenreTix.CRM.Services.RelationDefinitionEntity
            {
#pragma warning disable CS0612
                ReldefId = source.ReldefId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                PassiveText = source.PassiveText,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Source = source.Source.FromServices84(),
                Destination = source.Destination.FromServices84(),
            };
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.RelationDefinitionEntity objects to ZenreTix.Services84.RelationDefinitionEntity objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static RelationDefinitionEntity[] ToServices84(this ZenreTix.CRM.Services.RelationDefinitionEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the same length as the input, and slot i is filled from source[i], so
            // element order is kept and an empty input yields an empty array.
            var result = new Services84.RelationDefinitionEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.RelationDefinitionEntity objects to ZenreTix.CRM.Services.RelationDefinitionEntity objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.RelationDefinitionEntity[] FromServices84(this RelationDefinitionEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.RelationDefinitionEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Null elements come out as null, because the single-object overload returns null
                // before reading any property.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
