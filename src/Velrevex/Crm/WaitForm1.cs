namespace Velrevex.Crm
{
    /// <summary>The CRM screens' "please wait" form.</summary>
    public class WaitForm1 : Velrevex.Base.WaitForm1 { }
}
