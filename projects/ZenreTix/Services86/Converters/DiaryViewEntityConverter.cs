/*
 * Maps diary view entities between the CRM service type and the Services86 type, singly or as
 * arrays, in both directions. Identifiers, name, tooltip, visible columns, rank and TzLocationId
 * are assigned directly. AssociateList is passed through its own extension so that its contents
 * are converted too. Both single-item methods finish by calling the CustomConverters hook, and the
 * array overloads apply them to each element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class DiaryViewEntityConverter
    {
        public static DiaryViewEntity ToServices86(this ZenreTix.CRM.Services.DiaryViewEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // VisibleColumns and the other plain members are assigned straight across with no
            // validation. AssociateList is the only member converted by another method, and a null
            // list reaches that method without the call itself throwing.
            var target = new DiaryViewEntity()
            {
                DiaryViewId=source.DiaryViewId,
                Name=source.Name,
                Tooltip=source.Tooltip,
                VisibleColumns=source.VisibleColumns,
                Rank=source.Rank,
                AssocId=source.AssocId,
                AssociateList=source.AssociateList.ToServices86(),
                TzLocationId=source.TzLocationId,
            };
            // Runs after the initializer, so values the hook assigns replace the copied ones.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.DiaryViewEntity FromServices86(this DiaryViewEntity source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.DiaryViewEntity target = new ZenreTix.CRM.Services.DiaryViewEntity()
            {
                DiaryViewId=source.DiaryViewId,
                Name=source.Name,
                Tooltip=source.Tooltip,
                VisibleColumns=source.VisibleColumns,
                Rank=source.Rank,
                AssocId=source.AssocId,
                AssociateList=source.AssociateList.FromServices86(),
                TzLocationId=source.TzLocationId,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static DiaryViewEntity[] ToServices86(this ZenreTix.CRM.Services.DiaryViewEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new DiaryViewEntity[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        /// <summary>
        /// Null gives null; otherwise length, order and null entries are preserved.
        /// </summary>
        public static ZenreTix.CRM.Services.DiaryViewEntity[] FromServices86(this DiaryViewEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.DiaryViewEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
