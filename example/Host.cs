/*
 * Loads the module from the program's own folder, runs it for the identifier in the first argument
 * with the model assembly named by the second argument or the v1 default, and prints the result.
 */
#:project ../src/ExternalIntegration.TestModule.csproj
// Plays the platform's part: runs the module for the item of the first argument.
using ExternalIntegration.InterfaceModule;

var path = AppContext.BaseDirectory;
var module = InterfaceModuleHelper.CreateInterface<IModule>(path, "ExternalIntegration.TestModule.dll");
var model = args.Length > 1 ? args[1] : "ExternalIntegration.InterfaceModel.v1.dll";
var settings = new ExternalIntegrationSettings { InterfaceModelsPath = path, InterfaceModelsName = model };
var result = module.Execute(new PlatformExternalItem { InternalIdentifier = args[0] }, settings);
Console.WriteLine($"Success: {result.Success}");
// A null Data is replaced by an empty dictionary, so nothing is printed for it.
foreach (var entry in result.Data ?? new())
{
    Console.WriteLine($"{entry.Key}: {entry.Value}");
}
Console.WriteLine($"ErrorMessage: {result.ErrorMessage}");
