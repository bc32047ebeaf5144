/// <summary>
/// Quote version states; Unknown is zero, so it is the default.
/// </summary>
public enum QuoteVersionStateInfo
{
    Unknown,
    Draft,
    DraftNotCalculated,
    DraftNeedsApproval,
    DraftApproved,
    DraftNotApproved,
    Sent,
    Archived,
    Lost,
    Sold
}
