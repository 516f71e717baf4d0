/*
 * Prints the default palette's colours, then the assembly names held by the avatars registry and
 * by the probing provider.
 */
using Torrivo.AssemblyProbing;
using Torrivo.Common.Avatars;

foreach (var colour in await new DefaultColorPaletteProvider().GetColorPalette())
{
    Console.WriteLine($"{colour.Name} {colour.WebCode}");
}

// The name is fully qualified because both imported namespaces declare an AssemblyRegistry.
Console.WriteLine("Registry: " + string.Join(", ", new Torrivo.Common.Avatars.AssemblyRegistry().Assemblies.Select(a => a.GetName().Name)));
Console.WriteLine("Provider: " + string.Join(", ", AssemblyProvider.ProbedAssemblies.Select(a => a.GetName().Name)));
