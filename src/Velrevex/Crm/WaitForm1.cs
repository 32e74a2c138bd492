namespace Velrevex.Crm
{
    /// <summary>The CRM screens' "please wait" form.</summary>
    public class WaitForm1 : Velrevex.Base.WaitForm1 { }
}

namespace Velrevex.Crm.MGB
{
    /// <summary>The guest-comment screen's wait form.</summary>
    public class WaitForm1 : Velrevex.Crm.WaitForm1 { }
}
