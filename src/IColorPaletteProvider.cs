/*
 * Contract for asynchronously supplying the named colours in the palette.
 */
namespace Torrivo.Common.Avatars;

public interface IColorPaletteProvider
{
    Task<List<ColorPaletteModel>> GetColorPalette();
}
