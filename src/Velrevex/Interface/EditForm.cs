namespace Velrevex.Interface
{
    // The types an edit screen's IEditForm members are declared with (FrmRezervasyonSil).

    /// <summary>Opens another record of the list in the edit screen: its link and the list position.</summary>
    public delegate bool UpdateForm(LinkIViewModel entity, int pos);

    /// <summary>The record navigator of an edit screen.</summary>
    public interface INavigator { }

    /// <summary>The list grid an edit screen was opened from.</summary>
    public interface IListeGrid { }

    /// <summary>How an edit screen moves in the list it was opened from.</summary>
    public enum ListeGit { }
}
