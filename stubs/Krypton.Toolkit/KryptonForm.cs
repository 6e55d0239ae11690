// Stand-in for ComponentFactory Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// a plain Windows Forms form.
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A form.</summary>
    public class KryptonForm : Form
    {
        /// <summary>The look of the form; a plain form always looks the same.</summary>
        public PaletteMode PaletteMode { get; set; }
    }
}
