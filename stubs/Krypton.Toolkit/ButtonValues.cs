// Stand-in for ComponentFactory Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// the text and images of a KryptonButton.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The text and images of a button.</summary>
    public class ButtonValues
    {
        private readonly ButtonBase owner;
        private readonly ButtonImageStates imageStates = new ButtonImageStates();

        public ButtonValues(ButtonBase owner)
        {
            this.owner = owner;
        }

        /// <summary>The text of the button.</summary>
        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        /// <summary>A second text; a plain button does not show it.</summary>
        public string ExtraText { get; set; }

        /// <summary>The image of the button.</summary>
        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; }
        }

        /// <summary>The images of the button when checked; a plain button is never checked.</summary>
        public ButtonImageStates ImageStates
        {
            get { return imageStates; }
        }
    }
}
