/*
 * Loads, saves and supplies menus for a manually entered restaurant reservation form. DataSourceAt
 * binds the Rezervasyon view model, then either fills the room and guest editors or locks the form
 * read-only. Which it does depends on whether the record is saved, has a CrmOdaId and what
 * check-in status its reservation has. OnKaydet stamps dates and runs the paid-deposit check. It
 * then either attaches a new reservation to a customer passed in under "Context", or saves through
 * the base form, runs the paid step and offers a receipt. MenuDoldur refills the grid's dish
 * lookup on each tab change.
 */
#region using directives

using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion using directives

namespace Velrevex.Crm.Alacart
{
	public partial class FrmManuelAlacartGiris : BaseTanimFormOzel, IEditForm, IHataAlici,
		 INotGosterici, IDisposable, IDataUpdateAlici
	{
		#region Methods

		#region Public

		public override void DataSourceAt()
		{
			// The binding source holds the view model from here on, and every later line reads the
			// Rezervasyon back from it, so this must come first.
			rezervasyonBindingSource.DataSource = ViewModel;
			OdaNoDoldur();
			gridView1.GroupFormat = "[#image]{1} {2}";
			// The menu grid edits the reservation's own CrmRezervasyonMenuler collection, so rows
			// added there belong to this reservation.
			crmRezervasyonMenuBindingSource.DataSource = ((Rezervasyon)rezervasyonBindingSource.DataSource).CrmRezervasyonMenuler;
			RestoranMenulerVelrevexEditableGridviewInheritance.InitNewRow(NewItemRowPosition.Bottom);
			RezYaptimi();
			// Only a saved reservation without CrmOdaId asks for its real status; new records and
			// records with CrmOdaId take CheckOut. The read-only Acik branch below is therefore
			// reached only by saved reservations without CrmOdaId.
			if (AnaModel.Id != 0 && !(AnaModel as Rezervasyon).CrmOdaId.HasValue)
			{
				RezStatus = ((Rezervasyon)rezervasyonBindingSource.DataSource).CheckInOutStatus(((Rezervasyon)rezervasyonBindingSource.DataSource).RezId.Value);
			}
			else
			{
				RezStatus = TipRezStatus.CheckOut;
			}
			if (AnaModel.Id != 0)
			{
				HayaliOdaCheckEditAsya.Enabled = false;
			}

			if ((AnaModel as Rezervasyon).CrmOdaId.HasValue)
			{
				lkpEditOdaNo.EditValue = (AnaModel as Rezervasyon).CrmOdaId;
			}
			else
			{
				// On a new record the name is set to null, then to an empty string, and IcValidate
				// runs with an empty argument.
				if (AnaModel.Id == 0)
				{
					((Rezervasyon)AnaModel).RezervasyonAd = null;
					((Rezervasyon)AnaModel).RezervasyonAd = "";
					((Rezervasyon)AnaModel).IcValidate("");
				}

				if (RezStatus != TipRezStatus.Acik)
				{
					// The room is looked up from RezId and the lookup takes its Id before
					// RezTipBul runs.
					if (((Rezervasyon)AnaModel).RezId.HasValue)
					{
						lkpEditOdaNo.EditValue = OrtakMethod.OdaBilgisiRezIdIle(Convert.ToInt32(((Rezervasyon)AnaModel).RezId)).Id;
						RezTipBul();
					}
					if (((Rezervasyon)AnaModel).MusteriId.HasValue)
					{
						// Guest list and combo are filled from RezervasyonOdaId, whose Value is
						// read whenever MusteriId is set.
						MisafirListesiDoldur(((Rezervasyon)rezervasyonBindingSource.DataSource).RezervasyonOdaId.Value);
						lookupbatu.EditValue = ((Rezervasyon)rezervasyonBindingSource.DataSource).MusteriId;
						MisafirListesiComboDoldur(((Rezervasyon)rezervasyonBindingSource.DataSource).RezervasyonOdaId.Value);
					}
				}
				else
				{
					// Status Acik shows the reservation read-only. The room lookup receives the
					// room's name rather than its Id, and the handler below displays whatever
					// value it holds as text.
					btnAra.Enabled = false;
					lkpEditOdaNo.EditValue = OrtakMethod.OdaBilgisiRezIdIle(Convert.ToInt32(((Rezervasyon)AnaModel).RezId)).Adi;
					lkpEditOdaNo.Properties.CustomDisplayText += delegate (object sender, CustomDisplayTextEventArgs e)
					{
						var item = e.Value;
						if (item != null)
							e.DisplayText = item.ToString();
					};
					// The guest lookup likewise holds a plain "name surname" string, shown as is
					// by its handler.
					lookupbatu.EditValue = ((Rezervasyon)rezervasyonBindingSource.DataSource).RezervasyonAd + " " + ((Rezervasyon)rezervasyonBindingSource.DataSource).RezervasyonSoyad;
					lookupbatu.Properties.CustomDisplayText += delegate (object sender, CustomDisplayTextEventArgs e)
					{
						var item = e.Value;
						if (item != null)
						{
							e.DisplayText = item.ToString();
						}
					};
					if ((AnaModel as Rezervasyon).CrmOdaId.HasValue)
					{
						HayaliOdaCheckEditAsya.Checked = true;
					}
					else
					{
						HayaliOdaCheckEditAsya.Checked = false;
					}
					HayaliOdaCheckEditAsya.ReadOnly = true;
					// Every customer tied to RezId is added to RezervasyonListesiAdli and becomes
					// an item of the checked combo.
					var musteriList = OrtakMethod.RezeBagliMusteriler(((Rezervasyon)rezervasyonBindingSource.DataSource).RezId.Value);
					foreach (var item in musteriList)
					{
						((Rezervasyon)rezervasyonBindingSource.DataSource).RezervasyonListesiAdli.Add(new RezervasyonMusteriView
						{
							MusteriAdi = item.Adsoyad,
							MusteriId = item.Id
						});
					}
					checkedComboBoxEditAsya1.Properties.DataSource = musteriList;
					checkedComboBoxEditAsya1.Properties.RefreshDataSource();

					// An item is ticked when a non-deleted RezervasyonMusteriler row has a
					// customer whose Adsoyad equals the item's Description. Every item is disabled
					// either way, so ticks can't be changed.
					foreach (var item in checkedComboBoxEditAsya1.Properties.Items.ToList())
					{
						if (((Rezervasyon)rezervasyonBindingSource.DataSource).RezervasyonMusteriler
							.Where(x => x.Silinmis == false && x.Musteri.Adsoyad == item.Description).Count() != 0)
							item.CheckState = CheckState.Checked;
						item.Enabled = false;
					}
					// Display text joins ticked descriptions with commas, e.g. ticked A and B show
					// as "A,B"; with none ticked it is empty.
					checkedComboBoxEditAsya1.Properties.CustomDisplayText += delegate (object sender, CustomDisplayTextEventArgs e)
					{
						var rezervasyonMusteriler = checkedComboBoxEditAsya1.Properties.Items.ToList().Where(x => x.CheckState == CheckState.Checked);
						if (rezervasyonMusteriler != null)
						{
							var text = string.Join(",", rezervasyonMusteriler.Select(x => x.Description).ToArray());// you can separate it by what ever you want
							e.DisplayText = text;
						}
					};

					// The remaining editors are locked so date, counts, notes and free text can't
					// be changed here.
					lkpEditOdaNo.ReadOnly = true;
					lookupbatu.ReadOnly = true;
					RezervasyonTarihDateEditAsya.ReadOnly = true;
					RezervasyonPaxTextEditAsya.ReadOnly = true;
					RezervasyonBebTextEditAsya.ReadOnly = true;
					RezervasyonChildTextEditAsya.ReadOnly = true;
					RezervasyonDetayAciklamaMemoEditAsya.ReadOnly = true;
					RezervasyonFreeTextEditAsya.ReadOnly = true;
				}
			}
		}

		/// <summary>
		/// Acts only when the parameters carry Rezid. It copies Odaid, Rezid and Musid into the
		/// reservation and fills the room, guest and customer editors from them. It then disables
		/// the HayaliOda check and three layout items so those values stay fixed. Odaid must be
		/// present with Rezid, since OdaLookUpDoldur and MisafirListesiDoldur both read it.
		/// </summary>
		private void OnBurodanGelenModel()
		{
			if ((entity.parametreler as BasitParams).CheckParamsIfExist("Rezid"))
			{
				HayaliOdaCheckEditAsya.ReadOnly = true;
				if (entity.parametreler.GetParam("Odaid") != null)
				{
					((Rezervasyon)AnaModel).RezervasyonOdaId = (int)entity.parametreler.GetParam("Odaid");
					lkpEditOdaNo.EditValue = ((Rezervasyon)AnaModel).RezervasyonOdaId;
				}
				OdaLookUpDoldur(((Rezervasyon)AnaModel).RezervasyonOdaId.Value);
				if (entity.parametreler.GetParam("Rezid") != null)
				{
					((Rezervasyon)AnaModel).RezId = (int)entity.parametreler.GetParam("Rezid");
				}
				MisafirListesiDoldur((int)entity.parametreler.GetParam("Odaid"));
				if (entity.parametreler.GetParam("Musid") != null)
				{
					((Rezervasyon)AnaModel).MusteriId = (int)entity.parametreler.GetParam("Musid");
					lookupbatu.EditValue = ((Rezervasyon)AnaModel).MusteriId;
					MusteriDetayDoldur(((Rezervasyon)AnaModel).MusteriId.Value);
				}
				layoutControlItem1.Enabled = false;
				ItemForHayaliOda.Enabled = false;
				layoutControlItem16.Enabled = false;
			}
		}

		public override void OnKaydet(object sender, EventArgs e)
		{
			// The update time is set on every save; the entry time only on a new record.
			AnaModel.GuncellemeTarihi = DateTime.Now;
			if (AnaModel.Id == 0)
				(AnaModel as Rezervasyon).RezervasyonKayitTarihi = DateTime.Now;

			// The deposit link is computed first but blocks saving only for a paid reservation.
			// That needs the CrmAlacarteUcretli setting to be AlacarteUcretli, the Ucretli check
			// ticked and no CrmOdaId. On failure its error rows are shown and nothing is saved.
			var operationResult = OrtakMethod.AlacarteDepBaglantiHesapla(AnaModel as Rezervasyon);
			var ucretliRezTipi = (CrmAlacarteUcretliRez)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteUcretli));
			if (ucretliRezTipi != CrmAlacarteUcretliRez.Hayir && UcretliCheckEditAsya.Checked && ucretliRezTipi == CrmAlacarteUcretliRez.AlacarteUcretli
			   && !(AnaModel as Rezervasyon).CrmOdaId.HasValue)
			{
				if (!operationResult.OperationResultStatus)
				{
					GenelStaticler.UserMessages.MesajVer(operationResult.GetErrorMessagesRowsProp, AsyaMessageBoxButtons.Ok, AsyaMessageBoxIcon.Error);
					return;
				}
			}

			// With a Context parameter nothing is saved here: a new reservation is attached to the
			// Musteri passed as Mus and the dialog closes with OK.
			if ((parameters as BasitParams).CheckParamsIfExist("Context"))
			{
				var musteri = (parameters as BasitParams).GetParam("Mus") as Musteri;
				if (AnaModel.Id == 0)
				{
					// Removing before adding leaves the reservation in the list once, even if it
					// was already there.
					musteri.MusteriRezervasyonlar.Remove(AnaModel as Rezervasyon);
					musteri.MusteriRezervasyonlar.Add(AnaModel as Rezervasyon);
				}
				DialogResult = DialogResult.OK;
			}
			else
			{
				// Saving goes ahead only when the capacity check returns Evet.
				if (BolumKapasiteAsimHesapla() == DialogResultAsya.Evet)
				{
					// Whether this is an insert is noted before base.OnKaydet, since the steps
					// after it depend on a positive Id.
					var operationAdd = AnaModel.Id == 0 ? true : false;
					base.OnKaydet(sender, e);

					if (AnaModel.Id > 0)
					{
						// The same paid test picks Ekleme for a new record, Guncelleme for an
						// update. A failure shows its errors as an error; a success with a
						// non-empty message shows it as information. Neither undoes the save.
						if (ucretliRezTipi != CrmAlacarteUcretliRez.Hayir && UcretliCheckEditAsya.Checked && ucretliRezTipi == CrmAlacarteUcretliRez.AlacarteUcretli
						  && !(AnaModel as Rezervasyon).CrmOdaId.HasValue)
						{
							ServiceOperationResult<AlacarteDepBaglantiView> operationResultDepoz = new ServiceOperationResult<AlacarteDepBaglantiView>(false, false, null, null, null);
							if (operationAdd)
							{
								operationResultDepoz = OrtakMethod.UcretliAlacarteIslemleri(AnaModel.Id, OrtakMethod.UcretliAlacarteIsleTip.Ekleme);
							}
							else
							{
								operationResultDepoz = OrtakMethod.UcretliAlacarteIslemleri(AnaModel.Id, OrtakMethod.UcretliAlacarteIsleTip.Guncelleme);
							}

							if (!operationResultDepoz.OperationResultStatus)
							{
								GenelStaticler.UserMessages.MesajVer(operationResultDepoz.GetErrorMessagesRowsProp, AsyaMessageBoxButtons.Ok, AsyaMessageBoxIcon.Error);
							}
							else
							{
								if (operationResultDepoz.GetErrorMessagesRowsProp != "")
									GenelStaticler.UserMessages.MesajVer(operationResultDepoz.GetErrorMessagesRowsProp, AsyaMessageBoxButtons.Ok, AsyaMessageBoxIcon.Asterisk);
							}
						}
						// When CheckInFisCikti is true the user is asked about a receipt, printed
						// through IDokumanYazdirRun with empty parameters.
						var prm = CrmParam.GetParam(CrmParamTip.CheckInFisCikti);
						if (prm != null && Convert.ToBoolean(prm))
						{
							var result = GenelStaticler.UserMessages.SoruSor("Fiş Çıktısı Yazdırılsın mı?", "Yazdır");
							if (result)
							{
								IAsyaParam args = new BasitParams();
								(AnaModel as Rezervasyon).IDokumanYazdirRun(ref args);
							}
						}
						Rezervasyon.YeniFormAc();
					}
				}
			}
		}

		public override void OnSil(object sender, EventArgs e)
		{
			base.OnSil(sender, e);
		}

		#endregion Public

		#region Private

		/// <summary>
		/// Each tab change rebuilds the dish lookup.
		/// </summary>
		private void tabbedControlGroup1_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
		{
			MenuDoldur();
		}

		/// <summary>
		/// One read fetches the menu links of the reservation's RestoranBolumMasaTanimId, then one
		/// read per linked menu collects its dishes. A dish in two linked menus appears twice. With
		/// no linked menu the lookup gets a single empty MenuYemek; with no restaurant found it is
		/// left untouched.
		/// </summary>
		private void MenuDoldur()
		{
			var rest = Rezervasyon.RestoranBilgisi(((Rezervasyon)rezervasyonBindingSource.DataSource).RestoranBolumMasaTanimId);
			if (rest != null)
			{
				var restoranMenuler = Interface.Data.ReadSrv<RestoranBolumMasaTanimCrmMenuTanim>(x => x.RestoranBolumMasaTanimId == rest.Id,
					    new string[] { "CrmMenuTanim", "CrmMenuTanim.CrmMenuTanimMenuYemekler", "CrmMenuTanim.CrmMenuTanimMenuYemekler.MenuYemek" });
				var menuler = restoranMenuler.Select(x => x.CrmMenuTanim).Select(xc => xc.CrmMenuTanimMenuYemekler);
				// menuler has one entry per menu link, so this tests for at least one linked menu.
				if (menuler.Count() > 0)
				{
					var menulist = new List<MenuYemek>();
					foreach (var menuId in restoranMenuler.Select(xc => xc.CrmMenuTanimId))
					{
						var lst = Interface.Data.ReadSrv<CrmMenuTanimMenuYemek>(x => x.CrmMenuTanimId == menuId, new string[] { "MenuYemek" }).ToList().Select(xc => xc.MenuYemek);
						menulist.AddRange(lst);
					}
					RestoranMenulerVelrevexEditableGridviewInheritance.LookupCollection
						.Where(x => x.Key == "MenuYemekId").FirstOrDefault().Value.DataSource = menulist;
				}
				else
				{
					RestoranMenulerVelrevexEditableGridviewInheritance.LookupCollection
						.Where(x => x.Key == "MenuYemekId").FirstOrDefault().Value.DataSource = new MenuYemek();
				}
			}
		}

		#endregion Private

		#endregion Methods
	}
}
