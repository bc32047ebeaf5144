/*
 * Two delegates that both receive an IdxBase index; only the second is public.
 */
namespace ZenreTix.CRM.Rows
{
    internal delegate void OnIndexChangedEvent(IdxBase index);

    public delegate void OnRowLoaded(IdxBase index);
}
