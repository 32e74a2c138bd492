namespace Velrevex.Interface
{
    /// <summary>The program's modules; each main window opens with the menu of one.</summary>
    public enum MenuModul { CRM, Crm, RESTORAN }
}
