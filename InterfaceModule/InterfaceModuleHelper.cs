using System;
using System.IO;
using System.Linq;
using System.Reflection;
namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Creates the first class in an assembly file that implements a type
    /// </summary>
    public static class InterfaceModuleHelper
    {
        public static T CreateInterface<T>(string path, string name)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(path, name));
            Type type = assembly.GetTypes().First(t => !t.IsAbstract && typeof(T).IsAssignableFrom(t));
            return (T)Activator.CreateInstance(type);
        }
    }
}
