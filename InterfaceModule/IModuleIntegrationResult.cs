using System.Collections.Generic;
namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Result of a module's run
    /// </summary>
    public interface IModuleIntegrationResult
    {
        bool Success { get; set; }
        string ErrorMessage { get; set; }
        Dictionary<string, object> Data { get; set; }
    }
}
