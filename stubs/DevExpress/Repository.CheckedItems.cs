// Part of the DevExpress stand-in (XtraEditors.Repository): what GetCheckedItems of a checked combo returns.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The checked items' values: a List&lt;object&gt; (EditValueType List) whose text is the CSV form (the values joined
    /// by SeparatorChar and a space, "" when none is checked), as GetCheckedItems gives for EditValueType CSV.
    /// </summary>
    public class CheckedItemValues : List<object>
    {
        readonly string csv;
        public CheckedItemValues(IEnumerable<object> values, string csv) : base(values) { this.csv = csv; }
        public override string ToString() => csv;
    }
}
