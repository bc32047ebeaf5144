/*
 * Converts DocumentLockSemantics between ZenreTix.CRM.Documents and the unqualified enum by
 * numeric value through short. Each direction has a scalar overload that does the cast. It also
 * has an array overload that allocates a new array of equal length and converts each element with
 * that scalar overload.
 */
using ZenreTix.CRM.Documents;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class DocumentLockSemanticsConverter
    {
        public static DocumentLockSemantics ToServices85(this ZenreTix.CRM.Documents.DocumentLockSemantics source)
        {
            // Only the number crosses, so both enums must give each meaning the same number.
            // Numbers with no named member pass through unchecked.
            return (DocumentLockSemantics)(short)source;
        }

        public static ZenreTix.CRM.Documents.DocumentLockSemantics FromServices85(this DocumentLockSemantics source)
        {
            return (ZenreTix.CRM.Documents.DocumentLockSemantics)(short)source;
        }

        public static DocumentLockSemantics[] ToServices85(this ZenreTix.CRM.Documents.DocumentLockSemantics[] source)
        {
            DocumentLockSemantics[] target = new DocumentLockSemantics[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.CRM.Documents.DocumentLockSemantics[] FromServices85(this DocumentLockSemantics[] source)
        {
            ZenreTix.CRM.Documents.DocumentLockSemantics[] target = new CRM.Documents.DocumentLockSemantics[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
