/*
 * Exposes System.DateTime arithmetic, comparison, construction, component access, time-zone
 * conversion, formatting and parsing as static node methods. Each method writes its result to an
 * out parameter instead of returning it. No method keeps state, and each works only on the values
 * passed in, except Today, Now and UtcNow, which read the system clock on every call. DateTime is
 * a value type, so Split and the single-component getters each read one copied tick count and
 * never mix parts of different moments.
 */
namespace _CoreLibBasics_.System.DateTime
{
using VL.Core;
public static class _Operations_
{
    /// <summary>
    /// Subtraction uses only the tick counts and ignores Kind, so a UTC value minus a Local value
    /// with the same wall-clock reading gives zero, not the zone offset. For example, day 2 at
    /// 00:00 minus day 1 at 12:00 gives 12:00:00, and a later second input gives a negative span.
    /// </summary>
    public static void OperatorMinus(global::System.DateTime Input_In, global::System.DateTime Input_2_In, out global::System.TimeSpan Output_Out)
    {
        var result = Input_In - (Input_2_In);
        Output_Out = result;
    }
    
    /// <summary>
    /// Like all the comparisons below, this compares ticks only and ignores Kind, so equal readings
    /// with different Kind count as equal.
    /// </summary>
    public static void NE(global::System.DateTime Input_In, global::System.DateTime Input_2_In, out bool Result_Out)
    {
        var result = Input_In!=Input_2_In;
        Result_Out = result;
    }
    
    /// <summary>
    /// Kind of the input is kept on the result. Throws ArgumentOutOfRangeException when the sum
    /// falls outside the representable DateTime range.
    /// </summary>
    public static void OperatorPlus(global::System.DateTime Input_In, global::System.TimeSpan Input_2_In, out global::System.DateTime Output_Out)
    {
        var result = Input_In + (Input_2_In);
        Output_Out = result;
    }
    
    /// <summary>
    /// Strict comparison: equal inputs give false.
    /// </summary>
    public static void OperatorLess(global::System.DateTime Input_In, global::System.DateTime Input_2_In, out bool Result_Out)
    {
        var result = Input_In<Input_2_In;
        Result_Out = result;
    }
    
    /// <summary>
    /// Inclusive comparison: true when the first value is earlier than or equal to the second, so
    /// equal inputs give true here but false in OperatorLess.
    /// </summary>
    public static void OperatorLessThan(global::System.DateTime Input_In, global::System.DateTime Input_2_In, out bool Result_Out)
    {
        var result = Input_In<=Input_2_In;
        Result_Out = result;
    }
    
    public static void OperatorEquals(global::System.DateTime Input_In, global::System.DateTime Input_2_In, out bool Result_Out)
    {
        var result = Input_In==Input_2_In;
        Result_Out = result;
    }
    
    public static void OperatorGreater(global::System.DateTime Input_In, global::System.DateTime Input_2_In, out bool Result_Out)
    {
        var result = Input_In>Input_2_In;
        Result_Out = result;
    }
    
    /// <summary>
    /// Inclusive comparison: true when the first value is later than or equal to the second.
    /// </summary>
    public static void OperatorGreaterThan(global::System.DateTime Input_In, global::System.DateTime Input_2_In, out bool Result_Out)
    {
        var result = Input_In>=Input_2_In;
        Result_Out = result;
    }
    
    /// <summary>
    /// Gives a negative number, zero or a positive number as T_1 is earlier than, equal to or later
    /// than T_2 by ticks. Callers should test the sign rather than expect exactly -1 or 1.
    /// </summary>
    public static void Compare(global::System.DateTime T_1_In, global::System.DateTime T_2_In, out int Result_Out)
    {
        var result = global::System.DateTime.Compare((T_1_In), (T_2_In));
        Result_Out = result;
    }
    
    /// <summary>
    /// The node defaults Year, Month and Day to 1. The constructor throws
    /// ArgumentOutOfRangeException for any component out of range: year 1–9999, month 1–12, day
    /// beyond the month's length, hour 0–23, minute or second 0–59. For example, Day 31 with Month
    /// 4 throws.
    /// </summary>
    public static void Create_Year_Month_Day_Hour_Minute_Second_Kind([VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Year_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Month_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Day_In, int Hour_In, int Minute_In, int Second_In, global::System.DateTimeKind Kind_In, out global::System.DateTime Output_Out)
    {
        var result = new global::System.DateTime((Year_In), (Month_In), (Day_In), (Hour_In), (Minute_In), (Second_In), (Kind_In));
        Output_Out = result;
    }
    
    /// <summary>
    /// Same ranges as the overload above, plus Millisecond 0–999.
    /// </summary>
    public static void Create_Year_Month_Day_Hour_Minute_Second_Millisecond_Kind([VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Year_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Month_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Day_In, int Hour_In, int Minute_In, int Second_In, int Millisecond_In, global::System.DateTimeKind Kind_In, out global::System.DateTime Output_Out)
    {
        var result = new global::System.DateTime((Year_In), (Month_In), (Day_In), (Hour_In), (Minute_In), (Second_In), (Millisecond_In), (Kind_In));
        Output_Out = result;
    }
    
    /// <summary>
    /// The result is at midnight with Kind Unspecified, so ToLocalTime treats it as UTC and
    /// ToUniversalTime treats it as local.
    /// </summary>
    public static void Create_Year_Month_Day([VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Year_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Month_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Day_In, out global::System.DateTime Output_Out)
    {
        var result = new global::System.DateTime((Year_In), (Month_In), (Day_In));
        Output_Out = result;
    }
    
    /// <summary>
    /// Keeps the date part and Kind and sets the time to 00:00:00.
    /// </summary>
    public static void Date(global::System.DateTime Input_In, out global::System.DateTime Date_Out)
    {
        var date = Input_In.Date;
        Date_Out = date;
    }
    
    public static void Day(global::System.DateTime Input_In, out int Day_Out)
    {
        var day = Input_In.Day;
        Day_Out = day;
    }
    
    /// <summary>
    /// Sunday is 0 in the DayOfWeek enum.
    /// </summary>
    public static void DayOfWeek(global::System.DateTime Input_In, out global::System.DayOfWeek Day_Of_Week_Out)
    {
        var result = Input_In.DayOfWeek;
        Day_Of_Week_Out = result;
    }
    
    /// <summary>
    /// Ranges 1–366. For example, March 1 is day 60 in a common year and day 61 in a leap year.
    /// </summary>
    public static void DayOfYear(global::System.DateTime Input_In, out int Day_Of_Year_Out)
    {
        var result = Input_In.DayOfYear;
        Day_Of_Year_Out = result;
    }
    
    /// <summary>
    /// Throws ArgumentOutOfRangeException for a month outside 1–12 or a year outside 1–9999.
    /// February gives 29 in a leap year and 28 otherwise.
    /// </summary>
    public static void DaysInMonth(int Year_In, int Month_In, out int Output_Out)
    {
        var result = global::System.DateTime.DaysInMonth((Year_In), (Month_In));
        Output_Out = result;
    }
    
    public static void Hour(global::System.DateTime Input_In, out int Hour_Out)
    {
        var hour = Input_In.Hour;
        Hour_Out = hour;
    }
    
    /// <summary>
    /// A value of Kind Utc always gives false, and Unspecified is treated as local time.
    /// </summary>
    public static void IsDaylightSavingTime(global::System.DateTime Input_In, out bool Result_Out)
    {
        var result = Input_In.IsDaylightSavingTime();
        Result_Out = result;
    }
    
    /// <summary>
    /// Years divisible by 4 are leap years, except years divisible by 100 unless also divisible by
    /// 400. Throws for a year outside 1–9999.
    /// </summary>
    public static void IsLeapYear(int Year_In, out bool Result_Out)
    {
        var result = global::System.DateTime.IsLeapYear((Year_In));
        Result_Out = result;
    }
    
    public static void Kind(global::System.DateTime Input_In, out global::System.DateTimeKind Kind_Out)
    {
        var result = Input_In.Kind;
        Kind_Out = result;
    }
    
    /// <summary>
    /// Ranges 0–999. Ticks finer than one millisecond are dropped, not rounded.
    /// </summary>
    public static void Millisecond(global::System.DateTime Input_In, out int Millisecond_Out)
    {
        var millisecond = Input_In.Millisecond;
        Millisecond_Out = millisecond;
    }
    
    public static void Minute(global::System.DateTime Input_In, out int Minute_Out)
    {
        var minute = Input_In.Minute;
        Minute_Out = minute;
    }
    
    public static void Month(global::System.DateTime Input_In, out int Month_Out)
    {
        var month = Input_In.Month;
        Month_Out = month;
    }
    
    public static void Second(global::System.DateTime Input_In, out int Second_Out)
    {
        var second = Input_In.Second;
        Second_Out = second;
    }
    
    /// <summary>
    /// Subtracts a span rather than a second DateTime, so the result is a DateTime with the input's
    /// Kind. Throws ArgumentOutOfRangeException when the result falls outside the DateTime range.
    /// </summary>
    public static void Subtract(global::System.DateTime Input_In, global::System.TimeSpan Value_In, out global::System.DateTime Output_Out)
    {
        var result = Input_In.Subtract((Value_In));
        Output_Out = result;
    }
    
    /// <summary>
    /// Time elapsed since midnight of the same day, from zero up to just under 24 hours.
    /// </summary>
    public static void TimeOfDay(global::System.DateTime Input_In, out global::System.TimeSpan Time_Of_Day_Out)
    {
        var timeOfDay = Input_In.TimeOfDay;
        Time_Of_Day_Out = timeOfDay;
    }
    
    /// <summary>
    /// Local date at 00:00:00 with Kind Local, re-read from the clock on each call.
    /// </summary>
    public static void Today(out global::System.DateTime Today_Out)
    {
        var today = global::System.DateTime.Today;
        Today_Out = today;
    }
    
    /// <summary>
    /// An input of Kind Local comes back unchanged, and Kind Unspecified is treated as UTC before
    /// conversion.
    /// </summary>
    public static void ToLocalTime(global::System.DateTime Input_In, out global::System.DateTime Output_Out)
    {
        var result = Input_In.ToLocalTime();
        Output_Out = result;
    }
    
    /// <summary>
    /// The output of this and the next three string methods depends on the current thread culture,
    /// so the same value can give different text on different machines.
    /// </summary>
    public static void ToLongDateString(global::System.DateTime Input_In, out string Result_Out)
    {
        var result = Input_In.ToLongDateString();
        Result_Out = result;
    }
    
    public static void ToLongTimeString(global::System.DateTime Input_In, out string Result_Out)
    {
        var result = Input_In.ToLongTimeString();
        Result_Out = result;
    }
    
    public static void ToShortDateString(global::System.DateTime Input_In, out string Result_Out)
    {
        var result = Input_In.ToShortDateString();
        Result_Out = result;
    }
    
    public static void ToShortTimeString(global::System.DateTime Input_In, out string Result_Out)
    {
        var result = Input_In.ToShortTimeString();
        Result_Out = result;
    }
    
    /// <summary>
    /// Accepts standard or custom DateTime format strings and throws FormatException for an invalid
    /// one. A null or empty format falls back to the general format.
    /// </summary>
    public static void ToString_Format(global::System.DateTime Input_In, string Format_In, out string Result_Out)
    {
        var result = Input_In.ToString((Format_In));
        Result_Out = result;
    }
    
    /// <summary>
    /// An input of Kind Utc comes back unchanged, and Kind Unspecified is treated as local time
    /// before conversion.
    /// </summary>
    public static void ToUniversalTime(global::System.DateTime Input_In, out global::System.DateTime Output_Out)
    {
        var result = Input_In.ToUniversalTime();
        Output_Out = result;
    }
    
    /// <summary>
    /// The parse is done by StringExtensions.TryParse, and both outputs are copied from it. Read
    /// Value_Out only when Success_Out is true.
    /// </summary>
    public static void TryParse(string String_In, out global::System.DateTime Value_Out, out bool Success_Out)
    {
        bool success;
        global::System.DateTime dateTime;
        success = VL.Lib.Primitive.StringExtensions.TryParse(String_In, out dateTime);
        Value_Out = dateTime;
        Success_Out = success;
    }
    
    /// <summary>
    /// Kind is Utc. Successive calls give advancing values, so two nodes reading it in one frame
    /// may differ.
    /// </summary>
    public static void UtcNow(out global::System.DateTime Utc_Now_Out)
    {
        var utcNow = global::System.DateTime.UtcNow;
        Utc_Now_Out = utcNow;
    }
    
    public static void Year(global::System.DateTime Input_In, out int Year_Out)
    {
        var year = Input_In.Year;
        Year_Out = year;
    }
    
    /// <summary>
    /// Gathers every component of one value in a single call. Reads are taken from the copied
    /// input, so their order does not matter. Is_Daylight_Saving_Time_Out is false for a UTC input.
    /// </summary>
    public static void Split(global::System.DateTime Input_In, out int Year_Out, out int Month_Out, out int Day_Out, out int Hour_Out, out int Minute_Out, out int Second_Out, out int Millisecond_Out, out int Day_Of_Year_Out, out global::System.DayOfWeek Day_Of_Week_Out, out bool Is_Daylight_Saving_Time_Out, out global::System.DateTimeKind Kind_Out)
    {
        var millisecond = Input_In.Millisecond;
        var second = Input_In.Second;
        var minute = Input_In.Minute;
        var hour = Input_In.Hour;
        var day = Input_In.Day;
        var dayOfWeek = Input_In.DayOfWeek;
        var month = Input_In.Month;
        var year = Input_In.Year;
        var dayOfYear = Input_In.DayOfYear;
        var isDaylightSavingTime = Input_In.IsDaylightSavingTime();
        var kind = Input_In.Kind;
        Year_Out = year;
        Month_Out = month;
        Day_Out = day;
        Hour_Out = hour;
        Minute_Out = minute;
        Second_Out = second;
        Millisecond_Out = millisecond;
        Day_Of_Year_Out = dayOfYear;
        Day_Of_Week_Out = dayOfWeek;
        Is_Daylight_Saving_Time_Out = isDaylightSavingTime;
        Kind_Out = kind;
    }
    
    /// <summary>
    /// Kind is Local. Use UtcNow for timestamps that must not shift with zone or daylight-saving
    /// changes.
    /// </summary>
    public static void Now(out global::System.DateTime Now_Out)
    {
        var now = global::System.DateTime.Now;
        Now_Out = now;
    }
}
}
