using DevExpress.XtraEditors.Repository;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>The program's time-of-day cell editor.</summary>
    public class RepositoryItemTimeSpanEditAsya : RepositoryItemTimeSpanEdit { }
}
