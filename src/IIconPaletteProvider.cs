/*
 * Contract for asynchronously supplying the icons offered in the palette.
 */
namespace Torrivo.Common.Avatars;

public interface IIconPaletteProvider
{
    Task<List<IconPaletteModel>> GetIconPalette();
}
