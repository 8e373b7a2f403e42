/*
 * Gives the System.Management.CimType enum equality, inequality and bitwise combination operators
 * as node methods, each writing its result to an out parameter.
 */
namespace _CoreLibBasics_.System.Management.CimType.Advanced
{
using VL.Core;
public static class _Operations_
{
    /// <summary>
    /// Negates ==, so it is true exactly when OperatorEquals is false.
    /// </summary>
    public static void NE(global::System.Management.CimType Input_In, global::System.Management.CimType Input_2_In, out bool Result_Out)
    {
        var result = !(Input_In==Input_2_In);
        Result_Out = result;
    }
    
    /// <summary>
    /// This and the next two operators work on the underlying integer values. The result may match
    /// no named CimType member, and no check is made.
    /// </summary>
    public static void OperatorBitwiseAnd(global::System.Management.CimType Input_In, global::System.Management.CimType Input_2_In, out global::System.Management.CimType Output_Out)
    {
        var result = Input_In & (Input_2_In);
        Output_Out = result;
    }
    
    public static void OperatorBitwiseExclusiveOr(global::System.Management.CimType Input_In, global::System.Management.CimType Input_2_In, out global::System.Management.CimType Output_Out)
    {
        var result = Input_In ^ (Input_2_In);
        Output_Out = result;
    }
    
    public static void OperatorBitwiseOr(global::System.Management.CimType Input_In, global::System.Management.CimType Input_2_In, out global::System.Management.CimType Output_Out)
    {
        var result = Input_In | (Input_2_In);
        Output_Out = result;
    }
    
    public static void OperatorEquals(global::System.Management.CimType Input_In, global::System.Management.CimType Input_2_In, out bool Result_Out)
    {
        var result = Input_In==Input_2_In;
        Result_Out = result;
    }
}
}
