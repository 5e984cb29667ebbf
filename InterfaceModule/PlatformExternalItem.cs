namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Item of the platform
    /// </summary>
    public class PlatformExternalItem
    {
        public string InternalIdentifier { get; set; }
    }
}
