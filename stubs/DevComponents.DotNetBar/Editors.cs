// Stand-in for DevComponents DotNetBar (commercial, not served by any registry): the numeric and
// date input editors of the DataDirector value dialog, as plain up-down and date pickers. The
// button, calendar and style settings are kept.
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>
    /// Settings of an editor's button: its keyboard shortcut and whether it shows.
    /// </summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }

        public bool Visible { get; set; }
    }

    public class IntegerInput : NumericUpDown
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            BackgroundStyle = new ElementStyle();
            ButtonFreeText = new InputButtonSettings();
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public InputButtonSettings ButtonFreeText { get; private set; }

        public bool ShowUpDown { get; set; }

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
            BackgroundStyle = new ElementStyle();
            ButtonFreeText = new InputButtonSettings();
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public InputButtonSettings ButtonFreeText { get; private set; }

        public bool ShowUpDown { get; set; }

        public new double Increment
        {
            get { return (double)base.Increment; }
            set { base.Increment = (decimal)value; }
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
    /// <summary>
    /// Settings of the drop-down calendar of a date input.
    /// </summary>
    public class MonthCalendarItem
    {
        public MonthCalendarItem()
        {
            BackgroundStyle = new ElementStyle();
            CommandsBackgroundStyle = new ElementStyle();
            NavigationBackgroundStyle = new ElementStyle();
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public ElementStyle CommandsBackgroundStyle { get; private set; }

        public ElementStyle NavigationBackgroundStyle { get; private set; }

        public DateTime[] AnnuallyMarkedDates { get; set; }

        public DateTime[] MarkedDates { get; set; }

        public DateTime[] MonthlyMarkedDates { get; set; }

        public DayOfWeek[] WeeklyMarkedDays { get; set; }

        public DateTime DisplayMonth { get; set; }

        public DayOfWeek FirstDayOfWeek { get; set; }

        public bool ClearButtonVisible { get; set; }

        public bool TodayButtonVisible { get; set; }
    }

    public class DateTimeInput : DateTimePicker
    {
        public DateTimeInput()
        {
            BackgroundStyle = new ElementStyle();
            ButtonDropDown = new InputButtonSettings();
            MonthCalendar = new MonthCalendarItem();
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public InputButtonSettings ButtonDropDown { get; private set; }

        public MonthCalendarItem MonthCalendar { get; private set; }

        public eDotNetBarStyle Style { get; set; }
    }
}
