using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>Base of the list screens (IAsyaListForm): the menu opens them as they are.</summary>
    public class BaseListeForm : BaseForm, IAsyaListForm
    {
        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }
    }
}
