namespace Velrevex.Crm
{
    /// <summary>The screens' "please wait" form, shown by their SplashScreenManager.</summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm { }
}
