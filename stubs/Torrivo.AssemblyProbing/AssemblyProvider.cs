// Stand-in for the Torrivo.AssemblyProbing library, which is not available here: only the members
// that Torrivo.Common.Avatars calls, plus the list it records.
using System.Reflection;

namespace Torrivo.AssemblyProbing;

/// <summary>
/// Records the assemblies that announce themselves when they load.
/// </summary>
public static class AssemblyProvider
{
    private static readonly List<Assembly> probedAssemblies = new();

    /// <summary>
    /// The announced assemblies, each once, in the order they were announced.
    /// </summary>
    public static IReadOnlyList<Assembly> ProbedAssemblies => probedAssemblies;

    public static void OnTorrivoProbedAssemblyLoaded(Assembly assembly)
    {
        if (!probedAssemblies.Contains(assembly))
        {
            probedAssemblies.Add(assembly);
        }
    }
}
