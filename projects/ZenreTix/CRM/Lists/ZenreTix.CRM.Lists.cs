/*
 * Declares the contract for one CRM list entry: identity, display text, rank, deletion flag and
 * presentation hints.
 */
namespace ZenreTix.CRM.Lists
{
    public interface ISoListItem
    {
        int Id { get; set; }
        string Name { get; set; }
        string Tooltip { get; set; }
        /// <summary>
        /// Rank is a short, so values stay within -32768 to 32767.
        /// </summary>
        short Rank { get; set; }
        bool Deleted { get; set; }
        string Type { get; set; }
        int Color { get; set; }
        string IconHint { get; set; }
        string StyleHint { get; set; }
        string ExtraInfo { get; set; }
        string FullName { get; set; }
    }
}
