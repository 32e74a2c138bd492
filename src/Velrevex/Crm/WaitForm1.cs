namespace Velrevex.Crm
{
    /// <summary>The program's "please wait" form, shown by the screens' splash screen managers during long work.</summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm { }
}
