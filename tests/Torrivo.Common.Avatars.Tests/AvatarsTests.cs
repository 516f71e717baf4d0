/*
 * Tests the avatars library through its public members: the default colour palette, a subclass
 * that replaces the colour codes, the assembly registry with and without the probing library, the
 * module initializer's announcement, and the stored enum values. Two registry subclasses override
 * the registry's hooks. One skips the probing assembly and one builds the list twice, which shows
 * the order and the de-duplication that the base class keeps. The announcement test reads the
 * provider's static list, which holds each assembly announced in the process. It therefore expects
 * exactly the avatars assembly.
 */
using Torrivo.AssemblyProbing;
using Xunit;

namespace Torrivo.Common.Avatars.Tests;

public class AvatarsTests
{
    private const string AvatarsName = "Torrivo.Common.Avatars";
    private const string ProbingName = "Torrivo.AssemblyProbing";

    [Fact]
    public async Task ColorPalette_ReturnsTheTwentyBuiltInColoursInOrderAsANewListEachCall()
    {
        var provider = new DefaultColorPaletteProvider();
        var first = await provider.GetColorPalette();

        Assert.Equal(20, first.Count);
        Assert.All(first, c => Assert.Matches("^#[0-9a-f]{6}$", c.WebCode));
        Assert.Equal(("Turquoise", "#1abc9c"), (first[0].Name, first[0].WebCode));
        Assert.Equal(("Asbestos", "#7f8c8d"), (first[19].Name, first[19].WebCode));

        // Changing the returned list must not affect the next call, which shows that each call
        // hands out a fresh list and not a shared one.
        first.RemoveAt(0);
        first.Add(new() { Name = "Extra", WebCode = "#000000" });
        var second = await provider.GetColorPalette();
        Assert.Equal(20, second.Count);
        Assert.Equal("Turquoise", second[0].Name);
        Assert.DoesNotContain(second, c => c.Name == "Extra");
    }

    [Fact]
    public async Task ColorPalette_OfASubclass_ReturnsItsOwnColorCodes()
    {
        var palette = await new OneColourProvider().GetColorPalette();

        Assert.Equal("Black", Assert.Single(palette).Name);
    }

    [Fact]
    public void AssemblyRegistry_ListsTheProbingAssemblyThenTheHost()
    {
        Assert.Equal(new[] { ProbingName, AvatarsName }, Names(new AssemblyRegistry().Assemblies));
    }

    [Fact]
    public void AssemblyRegistry_WithoutProbing_ListsTheHostAlone()
    {
        Assert.Equal(new[] { AvatarsName }, Names(new HostOnlyRegistry().Assemblies));
    }

    [Fact]
    public void AssemblyRegistry_ListsAnAssemblyAddedAgainOnce()
    {
        // The second build pass adds nothing, because the base class appends only assemblies the
        // list lacks.
        Assert.Equal(new[] { ProbingName, AvatarsName }, Names(new BuiltTwiceRegistry().Assemblies));
    }

    [Fact]
    public void ModuleInitializer_AnnouncesTheAssemblyWithoutACallByHand()
    {
        // No test calls OnTorrivoProbedAssemblyLoaded, so this entry can only come from the
        // assembly announcing itself when it loads.
        Assert.Equal(new[] { typeof(AvatarType).Assembly }, AssemblyProvider.ProbedAssemblies);
    }

    [Fact]
    public void AvatarType_KeepsItsStoredValues()
    {
        // This pins the underlying numbers, so reordering the members or inserting one ahead of
        // them fails here.
        Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)AvatarType.Image, (int)AvatarType.Characters, (int)AvatarType.Icon });
    }

    private static IEnumerable<string?> Names(IEnumerable<System.Reflection.Assembly> assemblies) =>
        assemblies.Select(a => a.GetName().Name);

    private class OneColourProvider : DefaultColorPaletteProvider
    {
        protected override ColorPaletteModel[] ColorCodes { get; set; } = { new() { Name = "Black", WebCode = "#000000" } };
    }

    private class HostOnlyRegistry : AssemblyRegistry
    {
        /// <summary>
        /// Returning false drops the probing assembly and leaves the host alone in the list.
        /// </summary>
        protected override bool ShouldAddTorrivoAssemblyProbingAssembly() => false;
    }

    private class BuiltTwiceRegistry : AssemblyRegistry
    {
        protected override void BuildAssemblyList()
        {
            base.BuildAssemblyList();
            base.BuildAssemblyList();
        }
    }
}
