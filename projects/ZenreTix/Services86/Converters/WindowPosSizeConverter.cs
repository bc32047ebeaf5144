/*
 * Maps window position and size records between the CRM service type and the Services86 type,
 * singly or as arrays, in both directions. The owner window, person and associate ids, extra data,
 * geometry and record id are copied one to one. State goes through its own converter, and the
 * CustomConverters hook runs last on the filled target. The array overloads apply the single-item
 * methods to each element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class WindowPosSizeConverter
    {
        public static WindowPosSize ToServices86(this ZenreTix.CRM.Services.WindowPosSize source)
        {
            if (source == null)
            {
                return null;
            }

            // LeftX, UpperY, Width and Height are copied unchanged with no clamping, so a window
            // stored at LeftX -20 with Width 800 arrives exactly so. State is the only member
            // converted through another method.
            var target = new WindowPosSize()
            {
                OwnerWindow=source.OwnerWindow,
                PersonId=source.PersonId,
                AssociateId=source.AssociateId,
                ExtraId=source.ExtraId,
                ExtraInfo=source.ExtraInfo,
                Height=source.Height,
                LeftX=source.LeftX,
                State=source.State.ToServices86(),
                UpperY=source.UpperY,
                Width=source.Width,
                WindowPosSizeId=source.WindowPosSizeId,
            };
            // Runs after the initializer, so the hook's assignments override the copied values.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.WindowPosSize FromServices86(this WindowPosSize source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.WindowPosSize target = new ZenreTix.CRM.Services.WindowPosSize()
            {
                OwnerWindow=source.OwnerWindow,
                PersonId=source.PersonId,
                AssociateId=source.AssociateId,
                ExtraId=source.ExtraId,
                ExtraInfo=source.ExtraInfo,
                Height=source.Height,
                LeftX=source.LeftX,
                State=source.State.FromServices86(),
                UpperY=source.UpperY,
                Width=source.Width,
                WindowPosSizeId=source.WindowPosSizeId,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static WindowPosSize[] ToServices86(this ZenreTix.CRM.Services.WindowPosSize[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new WindowPosSize[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        /// <summary>
        /// Null gives null; otherwise the result has the same length and order, and null entries
        /// stay null.
        /// </summary>
        public static ZenreTix.CRM.Services.WindowPosSize[] FromServices86(this WindowPosSize[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.WindowPosSize[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
