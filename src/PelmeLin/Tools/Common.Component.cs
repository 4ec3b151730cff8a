namespace PelmeLin.Tools
{
/// <summary>
/// Component: the macro-function of the application.
/// <list type="definition">
/// <item>
/// <term>BRAND_COMPONENT_UNKNOWN</term>
/// <description> Unknown or undefined</description>
/// </item>
/// <item>
/// <term>BRAND_COMPONENT_COMMON</term>
/// <description> form or HTML statement recognized by all components</description>
/// </item>
/// <item>
/// <term>BRAND_COMPONENT_CAR</term>
/// <description> form or HTML statement recognized only by car component</description>
/// </item>
/// <item>
/// <term>BRAND_COMPONENT_TRUCK</term>
/// <description> form or HTML statement recognized only by truck component</description>
/// </item>
/// <item>
/// <term>BRAND_COMPONENT_BIKE</term>
/// <description> form or HTML statement recognized only by bike component</description>
/// </item>
/// <item>
/// <term>BRAND_COMPONENT_AGRI</term>
/// <description> form or HTML statement recognized only by agri component</description>
/// </item>
/// <item>
/// <term>BRAND_COMPONENT_MARINE</term>
/// <description> form or HTML statement recognized only by marine component</description>
/// </item>
/// </list>
/// </summary>
public enum COMPONENT : byte
{
    /// <summary>Unknown or undefined</summary>
    BRAND_COMPONENT_UNKNOWN = 0,
    /// <summary>Common </summary>
    BRAND_COMPONENT_COMMON,
    /// <summary>Car </summary>
    BRAND_COMPONENT_CAR,
    /// <summary>Truck </summary>
    BRAND_COMPONENT_TRUCK,
    /// <summary>Bike </summary>
    BRAND_COMPONENT_BIKE,
    /// <summary>Agri </summary>
    BRAND_COMPONENT_AGRI,
    /// <summary>Marine </summary>
    BRAND_COMPONENT_MARINE
}
}
