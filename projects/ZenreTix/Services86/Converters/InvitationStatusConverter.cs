/*
 * Converts InvitationStatus between the ZenreTix.Data enum and the unqualified enum by numeric
 * value. Each array method produces a fresh array and converts element by element through the
 * single-value overload.
 */
namespace ZenreTix.Services86.Converters
{
  public static class InvitationStatusConverter
  {
    public static InvitationStatus ToServices86(this ZenreTix.Data.InvitationStatus source)
    {
      // Because the mapping is numeric, any member added to one enum needs the same number in the
      // other. Undefined numbers are not rejected; they pass through the short cast as plain
      // numbers.
      return (InvitationStatus)(short)(int)source;
    }

    public static ZenreTix.Data.InvitationStatus FromServices86(this InvitationStatus source)
    {
      return (ZenreTix.Data.InvitationStatus)(short)(int)source;
    }

    public static InvitationStatus[] ToServices86(this ZenreTix.Data.InvitationStatus[] source)
    {
      InvitationStatus[] invitationStatusArray = new InvitationStatus[source.Length];
      for (int index = 0; index < source.Length; ++index)
        invitationStatusArray[index] = source[index].ToServices86();
      return invitationStatusArray;
    }

    public static ZenreTix.Data.InvitationStatus[] FromServices86(
      this InvitationStatus[] source)
    {
      ZenreTix.Data.InvitationStatus[] invitationStatusArray = new ZenreTix.Data.InvitationStatus[source.Length];
      for (int index = 0; index < source.Length; ++index)
        invitationStatusArray[index] = source[index].FromServices86();
      return invitationStatusArray;
    }
  }
}
