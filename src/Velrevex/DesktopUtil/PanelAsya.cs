using System.Windows.Forms;

namespace Velrevex.DesktopUtil
{
    /// <summary>A plain panel that groups a screen's search controls.</summary>
    public class PanelAsya : Panel { }
}
