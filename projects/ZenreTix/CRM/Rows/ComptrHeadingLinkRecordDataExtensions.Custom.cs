using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Rows
{
    ///<summary>
    ///This class contains generated extension methods for the ComptrHeadingLinkRecordData record class.
    ///</summary>
    public static partial class ComptrHeadingLinkRecordDataExtensions
    {
    }
}
