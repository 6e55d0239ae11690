// Stand-in for ComponentFactory Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// a plain Windows Forms button.
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A button.</summary>
    public class KryptonButton : Button
    {
        /// <summary>
        /// Unlike Krypton's KryptonButton, this derives from Button.
        /// </summary>
        private readonly ButtonValues values;

        public KryptonButton()
        {
            values = new ButtonValues(this);
        }

        /// <summary>The look of the button; a plain button always looks the same.</summary>
        public PaletteMode PaletteMode { get; set; }

        /// <summary>The text and images the button shows.</summary>
        public ButtonValues Values
        {
            get { return values; }
        }
    }
}
