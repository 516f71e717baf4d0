/*
 * Provides a built-in palette of twenty named colours as hex web codes. The default provider keeps
 * them in an overridable array and satisfies the palette interface without any asynchronous work.
 * It builds a new list on each call, while the model objects in it stay shared with the array.
 */
namespace Torrivo.Common.Avatars;

public class ColorPaletteModel
{
    public virtual string Name { get; set; }

    /// <summary>
    /// Holds a CSS hex colour with a leading '#', for example "#1abc9c".
    /// </summary>
    public virtual string WebCode { get; set; }
}

public class DefaultColorPaletteProvider : IColorPaletteProvider
{
    /// <summary>
    /// Returns an already completed task, so awaiting it never yields.
    /// </summary>
    public virtual Task<List<ColorPaletteModel>> GetColorPalette()
    {
        // ToList copies the array into a new list, so adding or removing entries leaves the array
        // unchanged, but editing an entry's properties changes the shared object.
        return Task.FromResult(ColorCodes.ToList());
    }

    /// <summary>
    /// Subclasses can override or replace this array to supply a different palette without changing
    /// GetColorPalette.
    /// </summary>
    protected virtual ColorPaletteModel[] ColorCodes { get; set; } = new ColorPaletteModel[]
    {
        new()
        {
            Name = "Turquoise",
            WebCode = "#1abc9c"
        },
        new()
        {
            Name = "Green Sea",
            WebCode = "#16a085"
        },
        new()
        {
            Name = "Emerald",
            WebCode = "#2ecc71"
        },
        new()
        {
            Name = "Nephritis",
            WebCode = "#27ae60"
        },
        new()
        {
            Name = "Peter River",
            WebCode = "#3498db"
        },
        new()
        {
            Name = "Belize Hole",
            WebCode = "#2980b9"
        },
        new()
        {
            Name = "Amethyst",
            WebCode = "#9b59b6"
        },
        new()
        {
            Name = "Wisteria",
            WebCode = "#8e44ad"
        },
        new()
        {
            Name = "Wet Asphalt",
            WebCode = "#34495e"
        },
        new()
        {
            Name = "Midnight Blue",
            WebCode = "#2c3e50"
        },
        new()
        {
            Name = "Sun Flower",
            WebCode = "#f1c40f"
        },
        new()
        {
            Name = "Orange",
            WebCode = "#f39c12"
        },
        new()
        {
            Name = "Carrot",
            WebCode = "#e67e22"
        },
        new()
        {
            Name = "Pumpkin",
            WebCode = "#d35400"
        },
        new()
        {
            Name = "Alizarin",
            WebCode = "#e74c3c"
        },
        new()
        {
            Name = "Pomegranate",
            WebCode = "#c0392b"
        },
        new()
        {
            Name = "Clouds",
            WebCode = "#ecf0f1"
        },
        new()
        {
            Name = "Silver",
            WebCode = "#bdc3c7"
        },
        new()
        {
            Name = "Concrete",
            WebCode = "#95a5a6"
        },
        new()
        {
            Name = "Asbestos",
            WebCode = "#7f8c8d"
        }
    };
}
