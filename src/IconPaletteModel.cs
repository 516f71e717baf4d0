/*
 * Describes one icon entry: an optional name and class name, plus search terms.
 */
namespace Torrivo.Common.Avatars;

public class IconPaletteModel
{
    public virtual string? Name { get; set; }

    public virtual string? ClassName { get; set; }

    public virtual List<string> SearchTerms { get; set; } = default!;
}
