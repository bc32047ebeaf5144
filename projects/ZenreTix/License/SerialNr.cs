namespace ZenreTix.License;

public static class SerialNr
{
    /// <summary>
    ///     This method will take a SerialNr as a string and return true iff the checksum is valid.
    /// </summary>
    public static bool IsValidSerialNr(string serialNr)
    {
        // Null is treated as "", which fails the length check.
        serialNr = serialNr ?? "";

        // The number must be exactly 10 characters, all of them digits. The check digit itself is
        // not range-checked.
        var result = serialNr.Length == 10;
        if (result)
        {
            // Get controldigit = last number
            var controlDigit = serialNr[9] & 0x0F;
            var calculatedControlDigit = 0;
            var tmp = 0;
            // A Luhn check runs from the rightmost payload digit leftwards, doubling every other
            // digit. For "000000001" the 1 is doubled to 2, which gives a check digit of 8.
            for (var i = serialNr.Length - 2; i >= 0; i--)
            {
                var currentDigit = serialNr[i];
                if (currentDigit < '0' || currentDigit > '9')
                {
                    return false;
                }

                var realCurrentDigit = currentDigit & 0x0F;

                tmp = realCurrentDigit * 2;
                if (tmp > 9)
                {
                    // Adds the digits of a doubled value, e.g. 7*2=14 becomes 1+4=5.
                    tmp = (tmp / 10) + (tmp % 10);
                }

                calculatedControlDigit += tmp;
                i--;

                if (i < 0)
                {
                    break;
                }

                currentDigit = serialNr[i];
                realCurrentDigit = currentDigit & 0x0F;

                calculatedControlDigit += realCurrentDigit;
            }

            calculatedControlDigit %= 10;

            calculatedControlDigit = calculatedControlDigit == 0
                ? 0
                : 10 - calculatedControlDigit;

            result = calculatedControlDigit == controlDigit;
        }

        return result;
    }

    /// <summary>
    /// Test is a serial is a DEMO serial.<para/>
    /// 
    /// Note that is serial is null or does not have the proper lenght of 10 then false is returned.
    /// </summary>
    public static bool IsDemoSerialNr(string serialNr)
    {
        // A demo serial is any 10-character value whose first nine characters end in six zeros.
        // The checksum is not validated here.
        if (serialNr == null || serialNr.Length != 10)
        {
            return false;
        }

        var noChecksum = serialNr.Remove(serialNr.Length - 1);
        return noChecksum.EndsWith("000000");
    }
}
