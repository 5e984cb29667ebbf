namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Folder and file name of the interface model assembly
    /// </summary>
    public class ExternalIntegrationSettings
    {
        public string InterfaceModelsPath { get; set; }
        public string InterfaceModelsName { get; set; }
    }
}
