// Stand-in for DevComponents DotNetBar (commercial, not served by any registry): the numeric and
// date input editors of the DataDirector value dialog, as plain up-down and date pickers.
using System;
using System.Windows.Forms;

namespace DevComponents.Editors
{
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = value; }
        }
    }

    public class DoubleInput : NumericUpDown
    {
        public DoubleInput()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            DecimalPlaces = 2;
        }

        public new double Value
        {
            get { return (double)base.Value; }
            set { base.Value = (decimal)value; }
        }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker
    {
    }
}
