using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

public partial class WebhookRow
{
}
