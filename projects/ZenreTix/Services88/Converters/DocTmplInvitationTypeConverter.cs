/*
 * Maps DocTmplInvitationType values between the Data enum and the Services88 enum by a plain
 * numeric cast, singly or as arrays. A null array gives null.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DocTmplInvitationTypeConverter
    {
        public static Services88.DocTmplInvitationType ToServices88(this ZenreTix.Data.DocTmplInvitationType source)
        {
            // The cast keeps the underlying number, not the member name. A value such as 3 stays 3
            // even if the target enum has no member with that number, so both enums must keep
            // matching numbering.
            return (Services88.DocTmplInvitationType)source;
        }

        public static ZenreTix.Data.DocTmplInvitationType FromServices88(this Services88.DocTmplInvitationType source)
        {
            return (ZenreTix.Data.DocTmplInvitationType)source;
        }

        public static Services88.DocTmplInvitationType[] ToServices88(this ZenreTix.Data.DocTmplInvitationType[] source)
        {
            if (source == null)
                return null;

            // Enums cannot be null, so every slot receives a converted value, and an empty array
            // gives an empty array.
            Services88.DocTmplInvitationType[] convertedFiles = new Services88.DocTmplInvitationType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].ToServices88();
            }

            return convertedFiles;
        }

        public static ZenreTix.Data.DocTmplInvitationType[] FromServices88(this Services88.DocTmplInvitationType[] source)
        {
            if (source == null)
                return null;

            ZenreTix.Data.DocTmplInvitationType[] convertedFiles = new ZenreTix.Data.DocTmplInvitationType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].FromServices88();
            }

            return convertedFiles;
        }
    }
}
