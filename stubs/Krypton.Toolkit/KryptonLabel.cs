// Stand-in for ComponentFactory Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// a plain Windows Forms label.
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A label.</summary>
    public class KryptonLabel : Label
    {
        /// <summary>
        /// Unlike Krypton's KryptonLabel, this derives from Label.
        /// </summary>
        private readonly LabelValues values;

        public KryptonLabel()
        {
            values = new LabelValues(this);
        }

        /// <summary>The look of the label; a plain label always looks the same.</summary>
        public PaletteMode PaletteMode { get; set; }

        /// <summary>The text and image the label shows.</summary>
        public LabelValues Values
        {
            get { return values; }
        }
    }
}
