/*
 * Maps window position and size records both ways between the CRM service types and the Services87
 * types, singly and as arrays. Only State goes through an extension conversion. The ids, owner
 * window, extra info and geometry fields are assigned directly, and each single-object call ends
 * with a two-argument overload that takes source and destination.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class WindowPosSizeConverter
    {
        public static WindowPosSize ToServices87(this ZenreTix.CRM.Services.WindowPosSize source)
        {
            if (source == null) return null;
            var destination = new WindowPosSize();
            destination.OwnerWindow = source.OwnerWindow;
            destination.PersonId = source.PersonId;
            destination.AssociateId = source.AssociateId;
            destination.ExtraId = source.ExtraId;
            destination.ExtraInfo = source.ExtraInfo;
            // Height, LeftX, UpperY and Width are copied as they are, with no clamping, so a
            // negative or off-screen value carries through unchanged.
            destination.Height = source.Height;
            destination.LeftX = source.LeftX;
            // State is the one field here that is mapped through an extension method.
            destination.State = source.State.ToServices87();
            destination.UpperY = source.UpperY;
            destination.Width = source.Width;
            destination.WindowPosSizeId = source.WindowPosSizeId;
            // Runs after all eleven assignments, so its writes win for any field it also sets.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.WindowPosSize FromServices87(this WindowPosSize source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.WindowPosSize();
            destination.OwnerWindow = source.OwnerWindow;
            destination.PersonId = source.PersonId;
            destination.AssociateId = source.AssociateId;
            destination.ExtraId = source.ExtraId;
            destination.ExtraInfo = source.ExtraInfo;
            destination.Height = source.Height;
            destination.LeftX = source.LeftX;
            destination.State = source.State.FromServices87();
            destination.UpperY = source.UpperY;
            destination.Width = source.Width;
            destination.WindowPosSizeId = source.WindowPosSizeId;
            source.FromServices87(destination);
            return destination;
        }

        public static WindowPosSize[] ToServices87(this ZenreTix.CRM.Services.WindowPosSize[] source)
        {
            if (source == null) return null;
            // A null array in gives null out, and each element keeps its index.
            var destination = new WindowPosSize[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.WindowPosSize[] FromServices87(this WindowPosSize[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.WindowPosSize[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
