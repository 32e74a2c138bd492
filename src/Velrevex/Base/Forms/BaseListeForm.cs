using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>Base of the list screens that fill their grid themselves (their own SQL, their own filters).</summary>
    public class BaseListeForm : BaseForm, IAsyaListForm
    {
        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }
    }
}
