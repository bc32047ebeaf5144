/*
 * Maps EntityName values, each a TableName and a TableDescription, between the CRM and Services85
 * models, with single and array forms in each direction. Single conversions copy both strings and
 * then pass source and destination to CustomConverters. Array conversions call the single
 * conversion for every element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class EntityNameConverter
    {
        public static ZenreTix.Services85.EntityName ToServices85(this ZenreTix.CRM.Services.EntityName source)
        {
            // Returning null here lets array callers pass null elements through without special
            // handling.
            if (source == null)
            {
                return null;
            }

            ZenreTix.Services85.EntityName destination = new()
            { 
                TableName = source.TableName, 
                TableDescription = source.TableDescription
            };
            // Receives the destination after TableName and TableDescription are set, so it can
            // refine them.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.EntityName FromServices85(this ZenreTix.Services85.EntityName source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.EntityName destination = new()
            { 
                TableName = source.TableName, 
                TableDescription = source.TableDescription
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.EntityName[] ToServices85(this ZenreTix.CRM.Services.EntityName[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Output length equals input length; for an input of two names the loop runs for j = 0
            // and j = 1.
            var destination = new ZenreTix.Services85.EntityName[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.EntityName[] FromServices85(this ZenreTix.Services85.EntityName[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.EntityName[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
