namespace FMProXml.fmx201503
{
    /// <summary>
    /// Currently empty base class
    /// </summary>
    public class EnvironmentBase
    {
    }
}
