/*
 * Exposes System.TimeSpan arithmetic, comparison, construction, component access, formatting and
 * parsing as stateless node methods with out parameters. The nested Advanced class adds
 * conversions between spans and numeric totals or ticks. The component getters here return one
 * part of the span, while the Total getters in Advanced return the whole span as a fractional
 * count of one unit. For 1.12:00:00, Days gives 1 but TotalDays gives 1.5.
 */
namespace _CoreLibBasics_.System.TimeSpan
{
using VL.Core;
public static class _Operations_
{
    /// <summary>
    /// This and OperatorPlus throw OverflowException when the result falls outside the TimeSpan
    /// range.
    /// </summary>
    public static void OperatorMinus(global::System.TimeSpan Input_In, global::System.TimeSpan Input_2_In, out global::System.TimeSpan Output_Out)
    {
        var result = Input_In - (Input_2_In);
        Output_Out = result;
    }
    
    public static void NE(global::System.TimeSpan Input_In, global::System.TimeSpan Input_2_In, out bool Result_Out)
    {
        var result = Input_In!=Input_2_In;
        Result_Out = result;
    }
    
    public static void OperatorPlus(global::System.TimeSpan Input_In, global::System.TimeSpan Input_2_In, out global::System.TimeSpan Output_Out)
    {
        var result = Input_In + (Input_2_In);
        Output_Out = result;
    }
    
    public static void OperatorLess(global::System.TimeSpan Input_In, global::System.TimeSpan Input_2_In, out bool Result_Out)
    {
        var result = Input_In<Input_2_In;
        Result_Out = result;
    }
    
    /// <summary>
    /// Inclusive comparison: equal spans give true, unlike OperatorLess.
    /// </summary>
    public static void OperatorLessThan(global::System.TimeSpan Input_In, global::System.TimeSpan Input_2_In, out bool Result_Out)
    {
        var result = Input_In<=Input_2_In;
        Result_Out = result;
    }
    
    public static void OperatorEquals(global::System.TimeSpan Input_In, global::System.TimeSpan Input_2_In, out bool Result_Out)
    {
        var result = Input_In==Input_2_In;
        Result_Out = result;
    }
    
    public static void OperatorGreater(global::System.TimeSpan Input_In, global::System.TimeSpan Input_2_In, out bool Result_Out)
    {
        var result = Input_In>Input_2_In;
        Result_Out = result;
    }
    
    /// <summary>
    /// Inclusive comparison: equal spans give true, unlike OperatorGreater.
    /// </summary>
    public static void OperatorGreaterThan(global::System.TimeSpan Input_In, global::System.TimeSpan Input_2_In, out bool Result_Out)
    {
        var result = Input_In>=Input_2_In;
        Result_Out = result;
    }
    
    /// <summary>
    /// Unlike DateTime.Compare's contract, TimeSpan.Compare gives exactly -1, 0 or 1.
    /// </summary>
    public static void Compare(global::System.TimeSpan T_1_In, global::System.TimeSpan T_2_In, out int Result_Out)
    {
        var result = global::System.TimeSpan.Compare((T_1_In), (T_2_In));
        Result_Out = result;
    }
    
    /// <summary>
    /// Components may exceed their usual ranges and are summed. For example, Hours 25 and Minutes
    /// 90 give 1.02:30:00, and negative components subtract. Throws ArgumentOutOfRangeException
    /// when the total exceeds the TimeSpan range.
    /// </summary>
    public static void Create_Days_Hours_Minutes_Seconds_Milliseconds(int Days_In, int Hours_In, int Minutes_In, int Seconds_In, int Milliseconds_In, out global::System.TimeSpan Output_Out)
    {
        var result = new global::System.TimeSpan((Days_In), (Hours_In), (Minutes_In), (Seconds_In), (Milliseconds_In));
        Output_Out = result;
    }
    
    public static void Create_Days_Hours_Minutes_Seconds(int Days_In, int Hours_In, int Minutes_In, int Seconds_In, out global::System.TimeSpan Output_Out)
    {
        var result = new global::System.TimeSpan((Days_In), (Hours_In), (Minutes_In), (Seconds_In));
        Output_Out = result;
    }
    
    public static void Create_Hours_Minutes_Seconds(int Hours_In, int Minutes_In, int Seconds_In, out global::System.TimeSpan Output_Out)
    {
        var result = new global::System.TimeSpan((Hours_In), (Minutes_In), (Seconds_In));
        Output_Out = result;
    }
    
    /// <summary>
    /// The default span is zero length.
    /// </summary>
    [VL.Core.CompilerServices.CreateDefault]
    public static global::System.TimeSpan CreateDefault()
    {
        return global::System.TimeSpan.Zero;
    }
    
    /// <summary>
    /// Whole days only. For negative spans every component is negative: -01:30:00 gives Hours -1
    /// and Minutes -30.
    /// </summary>
    public static void Days(global::System.TimeSpan Input_In, out int Days_Out)
    {
        var days = Input_In.Days;
        Days_Out = days;
    }
    
    /// <summary>
    /// Compares ticks, giving the same answer as OperatorEquals.
    /// </summary>
    public static void Equals(global::System.TimeSpan T_1_In, global::System.TimeSpan T_2_In, out bool Result_Out)
    {
        var result = global::System.TimeSpan.Equals((T_1_In), (T_2_In));
        Result_Out = result;
    }
    
    public static void Hours(global::System.TimeSpan Input_In, out int Hours_Out)
    {
        var hours = Input_In.Hours;
        Hours_Out = hours;
    }
    
    /// <summary>
    /// Ranges -999 to 999 and drops ticks finer than one millisecond.
    /// </summary>
    public static void Milliseconds(global::System.TimeSpan Input_In, out int Milliseconds_Out)
    {
        var milliseconds = Input_In.Milliseconds;
        Milliseconds_Out = milliseconds;
    }
    
    public static void Minutes(global::System.TimeSpan Input_In, out int Minutes_Out)
    {
        var minutes = Input_In.Minutes;
        Minutes_Out = minutes;
    }
    
    public static void Seconds(global::System.TimeSpan Input_In, out int Seconds_Out)
    {
        var seconds = Input_In.Seconds;
        Seconds_Out = seconds;
    }
    
    /// <summary>
    /// In custom TimeSpan formats, separators must be escaped, for example hh\:mm, otherwise
    /// FormatException is thrown. Standard formats such as c need no escaping.
    /// </summary>
    public static void ToString_Format(global::System.TimeSpan Input_In, string Format_In, out string Result_Out)
    {
        var result = Input_In.ToString((Format_In));
        Result_Out = result;
    }
    
    /// <summary>
    /// The parse is done by StringExtensions.TryParse, and both outputs are copied from it. Read
    /// Value_Out only when Success_Out is true.
    /// </summary>
    public static void TryParse(string String_In, out global::System.TimeSpan Value_Out, out bool Success_Out)
    {
        bool success;
        global::System.TimeSpan value;
        success = VL.Lib.Primitive.StringExtensions.TryParse(String_In, out value);
        Value_Out = value;
        Success_Out = success;
    }
    
    public static void Zero(out global::System.TimeSpan Zero_Out)
    {
        var zero = global::System.TimeSpan.Zero;
        Zero_Out = zero;
    }
}
}
namespace _CoreLibBasics_.System.TimeSpan.Advanced
{
using VL.Core;
/// <summary>
/// Converts between spans and plain numbers: fractional unit counts in, ticks in, and ticks or
/// fractional totals out.
/// </summary>
public static class _Operations_
{
    /// <summary>
    /// This and the other From methods that take a double throw ArgumentException for NaN and
    /// OverflowException when the result is outside the TimeSpan range. For example, FromHours(1.5)
    /// gives 01:30:00.
    /// </summary>
    public static void FromDays(double Value_In, out global::System.TimeSpan Result_Out)
    {
        var result = global::System.TimeSpan.FromDays((Value_In));
        Result_Out = result;
    }
    
    public static void FromHours(double Value_In, out global::System.TimeSpan Result_Out)
    {
        var result = global::System.TimeSpan.FromHours((Value_In));
        Result_Out = result;
    }
    
    public static void FromMilliseconds(double Value_In, out global::System.TimeSpan Result_Out)
    {
        var result = global::System.TimeSpan.FromMilliseconds((Value_In));
        Result_Out = result;
    }
    
    public static void FromMinutes(double Value_In, out global::System.TimeSpan Result_Out)
    {
        var result = global::System.TimeSpan.FromMinutes((Value_In));
        Result_Out = result;
    }
    
    public static void FromSeconds(double Value_In, out global::System.TimeSpan Result_Out)
    {
        var result = global::System.TimeSpan.FromSeconds((Value_In));
        Result_Out = result;
    }
    
    /// <summary>
    /// One tick is 100 nanoseconds, so 10,000 ticks make one millisecond. Any long is accepted.
    /// </summary>
    public static void FromTicks(long Value_In, out global::System.TimeSpan Result_Out)
    {
        var result = global::System.TimeSpan.FromTicks((Value_In));
        Result_Out = result;
    }
    
    /// <summary>
    /// The full signed length in ticks, the exact integer form of the span.
    /// </summary>
    public static void Ticks(global::System.TimeSpan Input_In, out long Ticks_Out)
    {
        var ticks = Input_In.Ticks;
        Ticks_Out = ticks;
    }
    
    public static void TotalDays(global::System.TimeSpan Input_In, out double Total_Days_Out)
    {
        var totalDays = Input_In.TotalDays;
        Total_Days_Out = totalDays;
    }
    
    public static void TotalHours(global::System.TimeSpan Input_In, out double Total_Hours_Out)
    {
        var totalHours = Input_In.TotalHours;
        Total_Hours_Out = totalHours;
    }
    
    /// <summary>
    /// Fractional, so 1.5 ms comes back as 1.5, while the Milliseconds getter would give 1.
    /// </summary>
    public static void TotalMilliseconds(global::System.TimeSpan Input_In, out double Total_Milliseconds_Out)
    {
        var totalMilliseconds = Input_In.TotalMilliseconds;
        Total_Milliseconds_Out = totalMilliseconds;
    }
    
    public static void TotalMinutes(global::System.TimeSpan Input_In, out double Total_Minutes_Out)
    {
        var totalMinutes = Input_In.TotalMinutes;
        Total_Minutes_Out = totalMinutes;
    }
    
    public static void TotalSeconds(global::System.TimeSpan Input_In, out double Total_Seconds_Out)
    {
        var totalSeconds = Input_In.TotalSeconds;
        Total_Seconds_Out = totalSeconds;
    }
}
}
