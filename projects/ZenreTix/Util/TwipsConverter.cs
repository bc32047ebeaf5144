// TwipsConverter.cs

#region

using System;
using ZenreTix.Data;
using ZenreTix.Exceptions;

#endregion


namespace ZenreTix.Util
{
    /// <summary>
    ///     Converts LayoutUnit to "twips"
    /// </summary>
    public static class TwipsConverter
    {
        /// <summary>
        ///     Constants for the number of twips in a centimeter and in an inch.
        /// </summary>
        const double TwipsPerCentimeter = 567;
        const double TwipsPerInch = 1440;

        /// <summary>
        /// Rounds the result to two decimals by formatting it with "####0.00" and parsing the text
        /// back. For example, 1000 twips gives 1000 / 567 = 1.7636…, which becomes 1.76.
        /// </summary>
        public static double TwipsToCentimeter(uint twips) => double.Parse((twips / TwipsPerCentimeter).ToString("####0.00"));

        public static double TwipsToInches(uint twips) => double.Parse((twips / TwipsPerInch).ToString("####0.00"));

        /// <summary>
        /// Convert.ToUInt32 rounds half to even, so 2.5 cm gives 1417.5, which becomes 1418. A
        /// negative result, or one above uint.MaxValue, throws OverflowException.
        /// </summary>
        public static uint CentimeterToTwips(double cm) => Convert.ToUInt32(cm * TwipsPerCentimeter);

        public static uint InchesToTwips(double inches) => Convert.ToUInt32(inches * TwipsPerInch);

        /// <summary>
        /// Handles only Centimeters and Inches; any other unit falls through to the exception at
        /// the end.
        /// </summary>
        public static double FromTwips(LayoutUnits unit, uint twips)
        {
            if (unit == LayoutUnits.Centimeters)
            {
                return TwipsToCentimeter(twips);
            }

            if (unit == LayoutUnits.Inches)
            {
                return TwipsToInches(twips);
            }

            throw new SoException("Someone has added a LayoutUnit that is not handled by this convertion method.", true);
        }
    }
}
