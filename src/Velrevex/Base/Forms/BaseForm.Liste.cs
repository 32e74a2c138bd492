using System;
using Velrevex.DesktopUtil;

namespace Velrevex.Base.Forms
{
    public partial class BaseForm
    {
        /// <summary>The entity a list screen adds: its list buttons' "Yeni" opens that entity's edit screen on a new record.</summary>
        public Type EklenecekTip { get; set; }

        /// <summary>The list buttons of the screen's grid.</summary>
        public AsyaGridExportService AsyaGridExportService { get; set; }
    }
}
