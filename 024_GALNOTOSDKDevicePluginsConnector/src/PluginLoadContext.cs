/*
 * Loads a plugin assembly and its private dependencies into a separate load context, resolving
 * file paths from the plugin's dependency manifest. The shared set is the assembly defining T plus
 * the assemblies it references. For those, Load returns null, so the runtime falls back to the
 * default context. As a result, host and plugin see the same T type.
 */
using System.Reflection;
using System.Runtime.Loader;
using GALNOTO.SDK.DevicePlugins;

namespace GALNOTO.SDK.DevicePlugins.Connector;
public class PluginLoadContext<T> : AssemblyLoadContext where T : class
{
    private readonly AssemblyDependencyResolver _resolver;
    private readonly HashSet<string> _sharedAssemblies;
    public PluginLoadContext(string pluginPath)
    {
        var typeAssemblyName = typeof(T).Assembly.FullName;

        // AssemblyDependencyResolver resolves managed and native dependency paths from the
        // .deps.json file next to pluginPath.
        _resolver = new AssemblyDependencyResolver(pluginPath);
        _sharedAssemblies = GetSharedAssemblies(typeAssemblyName);

        // GetReferencedAssemblies lists only the dependencies, so T's own assembly is added here.
        _sharedAssemblies.Add(typeAssemblyName);
    }

    private HashSet<string> GetSharedAssemblies(string typeAssemblyFullName)
    {
        var currentContextAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(x => x.FullName == typeAssemblyFullName);

        var assemblies = currentContextAssembly.GetReferencedAssemblies();

        return assemblies.Select(x => x.FullName).ToHashSet();
    }
    protected override Assembly Load(AssemblyName assemblyName)
    {
        if (_sharedAssemblies.Contains(assemblyName.FullName))
        {
            //Is already loaded with other context.
            return null;
        }

        string assemblyPath = _resolver.ResolveAssemblyToPath(assemblyName);
        if (assemblyPath != null)
        {
            return LoadFromAssemblyPath(assemblyPath);
        }

        // Returning null lets the default context try to resolve the name.
        return null;
    }
    protected override IntPtr LoadUnmanagedDll(String unmanagedDllName)
    {
        string libraryPath = _resolver.ResolveUnmanagedDllToPath(unmanagedDllName);
        if (libraryPath != null)
        {
            return LoadUnmanagedDllFromPath(libraryPath);
        }

        // IntPtr.Zero defers native library resolution to the runtime's default probing.
        return IntPtr.Zero;
    }
}
