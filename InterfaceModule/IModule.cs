namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Module that the platform runs for an item
    /// </summary>
    public interface IModule
    {
        IModuleIntegrationResult Execute(PlatformExternalItem item, ExternalIntegrationSettings settings);
    }
}
