// Stand-in for ComponentFactory Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// the component that sets the look of all controls; plain controls have one look, so it only joins its container.
using System.ComponentModel;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The component that keeps the look of the form's controls.</summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }
    }
}
