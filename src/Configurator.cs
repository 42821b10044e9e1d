/// <summary>
/// One shared instance holds a Configuration and a PlatformConfiguration, both made with their
/// default values.
/// </summary>
public class Configurator
{
    public static readonly Configurator Instance = new Configurator();

    public Configuration CurrentConfiguration = new Configuration();
    public PlatformConfiguration PlatformConfiguration = new PlatformConfiguration();
}
