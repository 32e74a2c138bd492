using System.Windows.Forms;

namespace Velrevex.DesktopUtil
{
    /// <summary>A plain panel of the screens (MusteriAra's search bar).</summary>
    public class PanelAsya : Panel { }
}
