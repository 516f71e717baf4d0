/*
 * Gathers the assemblies this avatars library contributes for probing. The registry first pulls in
 * the probing library's own registry entries, unless a subclass opts out, and then records this
 * library's assembly as the host. A module initializer reports the assembly to the provider when
 * the module loads.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using Torrivo.AssemblyProbing;

namespace Torrivo.Common.Avatars;

/// <inheritdoc />
public abstract class BaseGeneratedAssemblyRegistry : BaseAssemblyRegistry
{
    protected override void BuildAssemblyList()
    {
        if (ShouldAddTorrivoAssemblyProbingAssembly())
        {
            AddUniqueFrom<Torrivo.AssemblyProbing.AssemblyRegistry>();
        }
        SetHostAssembly(typeof(BaseGeneratedAssemblyRegistry).Assembly);
    }

    /// <summary>
    /// Subclasses return false to leave the probing library's assemblies out.
    /// </summary>
    protected virtual bool ShouldAddTorrivoAssemblyProbingAssembly()
    {
        return true;
    }
}

/// <inheritdoc />
public class AssemblyRegistry : BaseGeneratedAssemblyRegistry
{
}

internal class AssemblyRegistryInitializer
{
    [ModuleInitializer]
    internal static void Initialize()
    {
        AssemblyProvider.OnTorrivoProbedAssemblyLoaded(typeof(AssemblyRegistryInitializer).Assembly);
    }
}
