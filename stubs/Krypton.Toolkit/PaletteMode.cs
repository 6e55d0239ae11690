// Stand-in for ComponentFactory Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// the palette enum, with the one palette the program names.
namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The look of a control.</summary>
    public enum PaletteMode
    {
        Office2007Blue
    }
}
