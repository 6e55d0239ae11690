// Stand-in for ComponentFactory Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// the text and image of a KryptonLabel.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The text and image of a label.</summary>
    public class LabelValues
    {
        private readonly Label owner;

        public LabelValues(Label owner)
        {
            this.owner = owner;
        }

        /// <summary>The text of the label.</summary>
        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        /// <summary>A second text; a plain label does not show it.</summary>
        public string ExtraText { get; set; }

        /// <summary>The image of the label.</summary>
        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; }
        }
    }
}
