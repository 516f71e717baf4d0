// Stand-in for the Torrivo.AssemblyProbing library, which is not available here: only the members
// that Torrivo.Common.Avatars calls, plus the list each one builds.
using System.Reflection;

namespace Torrivo.AssemblyProbing;

/// <summary>
/// Builds its list of assemblies once, when created, in the order they are added, each listed once.
/// </summary>
public abstract class BaseAssemblyRegistry
{
    private readonly List<Assembly> assemblies = new();

    protected BaseAssemblyRegistry()
    {
        BuildAssemblyList();
    }

    /// <summary>
    /// The assemblies in the order they were added.
    /// </summary>
    public IReadOnlyList<Assembly> Assemblies => assemblies;

    protected abstract void BuildAssemblyList();

    /// <summary>
    /// Appends each assembly of a new <typeparamref name="TRegistry"/> that the list lacks.
    /// </summary>
    protected void AddUniqueFrom<TRegistry>() where TRegistry : BaseAssemblyRegistry, new()
    {
        assemblies.AddRange(new TRegistry().Assemblies.Except(assemblies).ToList());
    }

    /// <summary>
    /// Appends the registry's own assembly unless the list holds it.
    /// </summary>
    protected void SetHostAssembly(Assembly assembly)
    {
        if (!assemblies.Contains(assembly))
        {
            assemblies.Add(assembly);
        }
    }
}

/// <summary>
/// The probing library's own registry: its host is the probing library's assembly.
/// </summary>
public class AssemblyRegistry : BaseAssemblyRegistry
{
    protected override void BuildAssemblyList()
    {
        SetHostAssembly(typeof(AssemblyRegistry).Assembly);
    }
}
