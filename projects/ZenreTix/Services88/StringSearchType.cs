/*
 * String match modes: Exact 0, BeginsWith 1, EndsWith 2, Contains 3. An unset value means Exact.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum StringSearchType
    {
        [EnumMember]
        Exact,
        [EnumMember]
        BeginsWith,
        [EnumMember]
        EndsWith,
        [EnumMember]
        Contains
    }
}
