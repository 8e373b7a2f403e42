/*
 * Reads data from a WMI object: one property value by name, or the collection of regular
 * properties or of system properties.
 */
namespace _CoreLibBasics_.System.Management.ManagementBaseObject.Advanced
{
using VL.Core;
public static class _Operations_
{
    /// <summary>
    /// Throws ManagementException when no property has that name. The result is a boxed value that
    /// may be null when the property holds no value.
    /// </summary>
    public static void GetPropertyValue(global::System.Management.ManagementBaseObject Input_In, string Property_Name_In, out object Result_Out)
    {
        var result = Input_In.GetPropertyValue((Property_Name_In));
        Result_Out = result;
    }
    
    public static void Properties(global::System.Management.ManagementBaseObject Input_In, out global::System.Management.PropertyDataCollection Properties_Out)
    {
        var properties = Input_In.Properties;
        Properties_Out = properties;
    }
    
    /// <summary>
    /// System properties are the WMI ones whose names start with two underscores, such as __CLASS,
    /// and are kept apart from the class's own properties.
    /// </summary>
    public static void SystemProperties(global::System.Management.ManagementBaseObject Input_In, out global::System.Management.PropertyDataCollection System_Properties_Out)
    {
        var systemProperties = Input_In.SystemProperties;
        System_Properties_Out = systemProperties;
    }
}
}
