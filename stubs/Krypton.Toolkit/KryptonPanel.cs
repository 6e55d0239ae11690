// Stand-in for ComponentFactory Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// a plain Windows Forms panel.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A panel; its layout is held while the designer code sets it up.</summary>
    public class KryptonPanel : Panel, ISupportInitialize
    {
        /// <summary>The look of the panel; a plain panel always looks the same.</summary>
        public PaletteMode PaletteMode { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
        }
    }
}
