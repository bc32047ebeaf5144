/*
 * Progress report with total and current counts; a handler can set cancel through the ref.
 */
namespace ZenreTix.CRM.Entities
{
    public delegate void ProgressCallback(int total, int current, ref bool cancel);
}
