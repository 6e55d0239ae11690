// Stand-in for ComponentFactory Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// a separator line, drawn as a control filled with the colour of control borders.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A line that separates parts of a form.</summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge()
        {
            BackColor = SystemColors.ControlDark;
        }

        /// <summary>The look of the line; a plain line always looks the same.</summary>
        public PaletteMode PaletteMode { get; set; }
    }
}
