/*
 * Small string and status helpers. They append a marker to strings that end in a space and strip
 * it again, slice fixed-width chunks out of a longer string, and map between activity, appointment
 * and sale status values.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    public static class Utility
    {
        public const string WhitespaceToken = "§¤§";

        /// <summary>
        /// Adds the token only when the string ends with a space, and RemoveWhiteSpaceToken undoes
        /// it, so "ab " gains the token and then returns to "ab ".
        /// </summary>
        public static string AppendWhiteSpaceToken(string str)
        {
            if (str.EndsWith(" "))
            {
                return str + WhitespaceToken;
            }

            return str;
        }

        public static string RemoveWhiteSpaceToken(string str)
        {
            if (str.EndsWith(WhitespaceToken))
            {
                return str.Substring(0, str.Length - WhitespaceToken.Length);
            }

            return str;
        }

        /// <summary>
        /// Returns chunk number seqNo, counted from zero, of width fieldLength. For "abcdefg" with
        /// width 3, seqNo 0 gives "abc". seqNo 2 gives start 6 and end 9, past length 7, so the
        /// result is "g". seqNo 3 gives start 9, past the length, so the result is empty.
        /// </summary>
        public static string GetSubString(string stringValue, int seqNo, int fieldLength)
        {
            int length = stringValue.Length;
            int start = fieldLength * seqNo;
            int end = fieldLength * (seqNo + 1);

            if (start > length)
            {
                return string.Empty;
            }

            if (end > length)
            {
                return stringValue.Substring(start);
            }

            return stringValue.Substring(start, end - start);
        }

        public static ActivityStatus ConvertToActivityStatus(AppointmentStatus status)
        {
            switch (status)
            {
                case AppointmentStatus.Started:
                    return ActivityStatus.Started;
                case AppointmentStatus.Completed:
                    return ActivityStatus.Completed;
                // Any appointment status other than Started or Completed maps to NotStarted.
                default:
                    return ActivityStatus.NotStarted;
            }
        }

        public static AppointmentStatus ConvertToAppointmentStatus(ActivityStatus status)
        {
            switch (status)
            {
                case ActivityStatus.Started:
                    return AppointmentStatus.Started;
                case ActivityStatus.Completed:
                    return AppointmentStatus.Completed;
                default:
                    return AppointmentStatus.NotStarted;
            }
        }

        public static ActivityStatus ConvertToActivityStatus(SaleDone status)
        {
            switch (status)
            {
                // An unfinished sale maps to Started, and any value other than NotDone or Done
                // gives NotStarted.
                case SaleDone.NotDone:
                    return ActivityStatus.Started;
                case SaleDone.Done:
                    return ActivityStatus.Completed;
                default:
                    return ActivityStatus.NotStarted;
            }
        }

        public static SaleDone ConvertToSaleDone(ActivityStatus status)
        {
            // Every status except Completed becomes NotDone, so NotStarted comes back as Started
            // when passed through ConvertToActivityStatus(SaleDone).
            if (status == ActivityStatus.Completed)
            {
                return SaleDone.Done;
            }

            return SaleDone.NotDone;
        }
    }
}
