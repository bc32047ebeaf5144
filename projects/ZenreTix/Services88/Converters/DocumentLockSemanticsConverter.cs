/*
 * Converts DocumentLockSemantics between ZenreTix.CRM.Documents.DocumentLockSemantics and the
 * unqualified DocumentLockSemantics used here. Single values are cast directly. Arrays are rebuilt
 * by calling the single-value conversion for each index, which keeps order and length and leaves
 * the source array unmodified.
 */
using ZenreTix.CRM.Documents;

namespace ZenreTix.Services88.Converters
{
    public static class DocumentLockSemanticsConverter
    {

        /// <summary>
        /// For enum types the cast maps by number, so value 1 on one side is value 1 on the other
        /// regardless of names.
        /// </summary>
        public static DocumentLockSemantics ToServices88(this ZenreTix.CRM.Documents.DocumentLockSemantics source)
        {
            return (DocumentLockSemantics)source;
        }

        public static ZenreTix.CRM.Documents.DocumentLockSemantics FromServices88(this DocumentLockSemantics source)
        {
            return (ZenreTix.CRM.Documents.DocumentLockSemantics)source;
        }

        public static DocumentLockSemantics[] ToServices88(this ZenreTix.CRM.Documents.DocumentLockSemantics[] source)
        {
            if (source == null) { return null; }
            DocumentLockSemantics[] array = new DocumentLockSemantics[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.CRM.Documents.DocumentLockSemantics[] FromServices88(this DocumentLockSemantics[] source)
        {
            if (source == null) { return null; }
            ZenreTix.CRM.Documents.DocumentLockSemantics[] array = new ZenreTix.CRM.Documents.DocumentLockSemantics[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
