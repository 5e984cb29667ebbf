using System.Collections.Generic;
namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Result of a module's run
    /// </summary>
    public class IntegrationResult : IModuleIntegrationResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public Dictionary<string, object> Data { get; set; }
    }
}
