/*
 * Supplies fixed type offsets: 16384 for persons and 0 for contacts.
 */
namespace ZenreTix.CRM.Services.Util
{
    public class Constants
    {
        public static int PersonTypeOffset
        {
            get { return 16384; }
        }

        public static int ContactTypeOffset
        {
            get { return 0; }
        }
    }
}
