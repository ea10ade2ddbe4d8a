// Stand-in for DevComponents DotNetBar, written for PellaLio from its calls: the date/time input over DateTimePicker.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public eShortcut Shortcut { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Calendar look settings of a DateTimeInput, kept only.</summary>
    public class MonthCalendarAdv
    {
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        eDateTimePickerFormat format;

        public DateTimeInput() { Format = eDateTimePickerFormat.ShortDate; }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// This is kept only, and the base DateTimePicker always shows its drop-down button,
        /// whereas DotNetBar hides it when Visible is false.
        /// </summary>
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarAdv MonthCalendar { get; } = new MonthCalendarAdv();
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// Setting it opens nothing here, unlike DotNetBar, where it shows or closes the calendar
        /// popup.
        /// </summary>
        public bool IsPopupCalendarOpen { get; set; }

        public new eDateTimePickerFormat Format
        {
            get => format;
            set
            {
                format = value;
                base.Format = value == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom
                    : value == eDateTimePickerFormat.Time ? DateTimePickerFormat.Time : DateTimePickerFormat.Short;
            }
        }

        /// <summary>Values outside the picker's range (e.g. DateTime.MinValue) are clamped instead of refused.</summary>
        public new DateTime Value
        {
            get => base.Value;
            set => base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
