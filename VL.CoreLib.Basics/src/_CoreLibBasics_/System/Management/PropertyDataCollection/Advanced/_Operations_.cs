/*
 * Reads a WMI property collection. Each method also outputs the collection it was given unchanged,
 * so nodes can chain further reads on it.
 */
namespace _CoreLibBasics_.System.Management.PropertyDataCollection.Advanced
{
using VL.Core;
public static class _Operations_
{
    public static void Count(global::System.Management.PropertyDataCollection Input_In, out global::System.Management.PropertyDataCollection Output_Out, out int Count_Out)
    {
        var count = Input_In.Count;
        Output_Out = Input_In;
        Count_Out = count;
    }
    
    public static void GetItem(global::System.Management.PropertyDataCollection Input_In, string Property_Name_In, out global::System.Management.PropertyDataCollection Output_Out, out global::System.Management.PropertyData Item_Out)
    {
        // Looks the property up by name and throws ManagementException when the name is not in the
        // collection.
        var item = Input_In[(Property_Name_In)];
        Output_Out = Input_In;
        Item_Out = item;
    }
    
    public static void IsSynchronized(global::System.Management.PropertyDataCollection Input_In, out global::System.Management.PropertyDataCollection Output_Out, out bool Is_Synchronized_Out)
    {
        var isSynchronized = Input_In.IsSynchronized;
        Output_Out = Input_In;
        Is_Synchronized_Out = isSynchronized;
    }
}
}
