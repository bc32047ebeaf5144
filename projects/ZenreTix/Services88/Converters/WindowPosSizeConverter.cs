/*
 * Converts WindowPosSize objects, which record an owner window, person, associate and extra ids,
 * extra info, position, size and show state, between the CRM.Services and Services88 types, singly
 * and in arrays. Every field is assigned directly except State, which goes through
 * ShowWindowStateConverter. The Carrier base parts are then passed to CustomConverters. Array
 * methods map each element through the single-object methods.
 */
namespace ZenreTix.Services88.Converters
{
    using ZenreTix.Services88;
    
    public static class WindowPosSizeConverter
    {
        /// <summary>
        /// Null returns null; otherwise a new target is built.
        /// </summary>
        public static ZenreTix.Services88.WindowPosSize ToServices88(this ZenreTix.CRM.Services.WindowPosSize source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.Services88.WindowPosSize target = new ZenreTix.Services88.WindowPosSize();
                target.OwnerWindow = source.OwnerWindow;
                target.PersonId = source.PersonId;
                target.AssociateId = source.AssociateId;
                target.ExtraId = source.ExtraId;
                target.ExtraInfo = source.ExtraInfo;
                // Height, LeftX, UpperY and Width are assigned unchanged, so a window at LeftX
                // 100, UpperY 50 with Width 800 and Height 600 keeps exactly those numbers after
                // conversion.
                target.Height = source.Height;
                target.LeftX = source.LeftX;
                // State is the one field converted here, mapped by ShowWindowStateConverter.
                target.State = ShowWindowStateConverter.ToServices88(source.State);
                target.UpperY = source.UpperY;
                target.Width = source.Width;
                target.WindowPosSizeId = source.WindowPosSizeId;
                // Runs after all eleven fields are set, passing both objects as Carrier.
                CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.WindowPosSize FromServices88(this ZenreTix.Services88.WindowPosSize source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.CRM.Services.WindowPosSize target = new ZenreTix.CRM.Services.WindowPosSize();
                target.OwnerWindow = source.OwnerWindow;
                target.PersonId = source.PersonId;
                target.AssociateId = source.AssociateId;
                target.ExtraId = source.ExtraId;
                target.ExtraInfo = source.ExtraInfo;
                target.Height = source.Height;
                target.LeftX = source.LeftX;
                // Reverse mapping of State in the Services88-to-CRM direction.
                target.State = ShowWindowStateConverter.FromServices88(source.State);
                target.UpperY = source.UpperY;
                target.Width = source.Width;
                target.WindowPosSizeId = source.WindowPosSizeId;
                CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.Services88.WindowPosSize[] ToServices88(this ZenreTix.CRM.Services.WindowPosSize[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Result length equals source length; null elements stay null.
                ZenreTix.Services88.WindowPosSize[] target = new ZenreTix.Services88.WindowPosSize[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].ToServices88();
                }
                
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.WindowPosSize[] FromServices88(this ZenreTix.Services88.WindowPosSize[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Mirrors the array method above; an empty array gives an empty array.
                ZenreTix.CRM.Services.WindowPosSize[] target = new ZenreTix.CRM.Services.WindowPosSize[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].FromServices88();
                }
                
                return target;
            }
        }
    }
}
