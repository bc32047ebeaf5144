using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Travel
{
    /// <summary>
    /// Thrown when a travel database copy can't go on, e.g. the destination database is not empty
    /// or the tables to copy name tables the source does not have.
    /// </summary>
    public sealed class TravelException : SoException
    {
        public TravelException(string message)
            : base(message)
        {
        }
    }
}
