/*
 * Exposes the metadata and value of one WMI property, read through getters and changed through
 * SetValue.
 */
namespace _CoreLibBasics_.System.Management.PropertyData.Advanced
{
using VL.Core;
public static class _Operations_
{
    public static void IsArray(global::System.Management.PropertyData Input_In, out bool Is_Array_Out)
    {
        var isArray = Input_In.IsArray;
        Is_Array_Out = isArray;
    }
    
    /// <summary>
    /// False when the property was inherited from a parent class rather than declared on the
    /// object's own class.
    /// </summary>
    public static void IsLocal(global::System.Management.PropertyData Input_In, out bool Is_Local_Out)
    {
        var isLocal = Input_In.IsLocal;
        Is_Local_Out = isLocal;
    }
    
    public static void Name(global::System.Management.PropertyData Input_In, out string Name_Out)
    {
        var name = Input_In.Name;
        Name_Out = name;
    }
    
    /// <summary>
    /// Name of the WMI class that declared the property.
    /// </summary>
    public static void Origin(global::System.Management.PropertyData Input_In, out string Origin_Out)
    {
        var origin = Input_In.Origin;
        Origin_Out = origin;
    }
    
    /// <summary>
    /// Changes only this PropertyData in memory. Nothing here writes the change back to the WMI
    /// object's source.
    /// </summary>
    public static void SetValue(global::System.Management.PropertyData Input_In, object Value_In)
    {
        Input_In.Value=Value_In;
    }
    
    public static void Type(global::System.Management.PropertyData Input_In, out global::System.Management.CimType Type_Out)
    {
        var type = Input_In.Type;
        Type_Out = type;
    }
    
    /// <summary>
    /// The value is boxed; when IsArray is true it holds an array of the element type reported by
    /// Type.
    /// </summary>
    public static void Value(global::System.Management.PropertyData Input_In, out object Value_Out)
    {
        var value = Input_In.Value;
        Value_Out = value;
    }
}
}
