using System;
using Velrevex.DesktopUtil;

namespace Velrevex.Base.Forms
{
    // A list screen's parts: the grid output, and the entity type of its rows.
    public partial class BaseForm
    {
        public AsyaGridExportService AsyaGridExportService { get; set; }

        /// <summary>The entity type the screen lists (and adds): a double-clicked row of a table opens that type's record.</summary>
        public Type EklenecekTip { get; set; }
    }
}
