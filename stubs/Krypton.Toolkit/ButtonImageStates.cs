// Stand-in for ComponentFactory Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// the images a KryptonButton shows when it is checked.
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The images of a checked button.</summary>
    public class ButtonImageStates
    {
        public Image ImageCheckedNormal { get; set; }

        public Image ImageCheckedPressed { get; set; }

        public Image ImageCheckedTracking { get; set; }
    }
}
