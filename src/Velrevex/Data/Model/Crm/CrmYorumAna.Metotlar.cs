using System.Collections.Generic;
using System.ComponentModel;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public partial class CrmYorumAna : INotifyPropertyChanged
    {
        /// <summary>The guests who have stayed in the room, newest stay first.</summary>
        public List<HistoryMusteriView> OdadaKonaklamisTumMusteriler(int odaId) => CrmMisafirler.OdaMisafirleri(odaId);

        /// <summary>The real rooms an MGB record can be taken for.</summary>
        public List<Oda> TumOdalar() => OrtakMethod.TumOdalar();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Tells the bound editors that <paramref name="alan"/> changed.</summary>
        public void OnPropertyChanged(string alan) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(alan));
    }
}
