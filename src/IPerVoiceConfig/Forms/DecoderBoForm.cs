using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using BrightIdeasSoftware;

using Belbedex.IperVoice.Bll.Bo;
using IPerVoiceConfig.Globals;

namespace IPerVoiceConfig.Forms
{
    public partial class DecoderBoForm : BusinessObjectOperationForm
    {
        public DecoderBoForm(IperVoiceObjectBo businessObject) : base(businessObject)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			// Carico i campi dell'interfaccia grafica della BO.
			//
			LoadControls(this.BusinessObject<DecoderBo>());

			//
			// Lista degli appartamenti.
			//
			InitializeApartmentList();
		}

		//
		// Inizializza la lista degli appartamenti.
		//
		private void InitializeApartmentList()
		{
			apartmentList.ClearObjects();
			apartmentList.HideSelection = false;

			apartmentList.HyperlinkStyle = AppStyles.DefaultHyperlinkStyle;

			//
			// Apartment column.
			//
			olvAprtmentCode.AspectGetter = delegate(Object row)
			{
				string uri;
				// The type test is an exact match, so rows of a type derived from ApartmentBo show
				// an empty code and zero counts.
				if (row.GetType() == typeof(ApartmentBo))
				{
					ApartmentBo apartment = row as ApartmentBo;
					// The first two characters of the Uri are dropped for display, so a Uri of
					// "XY12" shows as "12". The Uri must be at least two characters long.
					uri = apartment != null ? apartment.Uri.Substring(2) : String.Empty;
				}
				else
				{
					uri = String.Empty;
				}
				return uri;
			};

			//
			// Doorphones column.
			//
			olvDoorphones.AspectGetter = delegate(Object row)
			{
				int doorphones = 0;
				if (row.GetType() == typeof(ApartmentBo))
				{
					ApartmentBo apartment = row as ApartmentBo;
					doorphones = apartment != null ? apartment.DoorPhoneList.Count : 0;
				}
				return doorphones.ToString(CultureInfo.CurrentUICulture);
			};

			//
			// Intercoms column.
			//
			olvIntercoms.AspectGetter = delegate(Object row)
			{
				int intercoms = 0;
				if (row.GetType() == typeof(ApartmentBo))
				{
					ApartmentBo apartment = row as ApartmentBo;
					intercoms = apartment != null ? apartment.IntercomList.Count : 0;
				}
				return intercoms.ToString(CultureInfo.CurrentUICulture);
			};

			apartmentList.SetObjects(GetApartmentList());
			apartmentList.Refresh();
		}
 
		protected override bool ValidateBusinessObjectType()
		{
			// In design mode this always reports an invalid type, so the designer never needs a
			// real DecoderBo.
			return !DesignMode && InternalValidateBusinessObjectType(typeof(DecoderBo), true);
		}

		//
		// Restituisce la lista degli appartamenti della Bo. Restituisce sempre un riferimento valido
		// alla collezione. Se l'oggetto corrente non contiene una lista di appartamenti restituisce una lista vuota.
		//
		protected IList<ApartmentBo> GetApartmentList()
		{
			// With no apartment list, this returns a new empty list that is not attached to the
			// business object.
			return BusinessObject<DecoderBo>().ApartmentList ?? new List<ApartmentBo>();
		}

		//
		// Carica i controlli del form con i dati della BO.
		//
		protected void LoadControls(DecoderBo bo)
		{
			showDeviceData(bo, false);
		}

		//
		// Mostra i dati della Bo corrente. Il parametro booleano indica se si tratta di dati letti
		// su device o dati provenienti dal DB.
		//
		protected void showDeviceData(DecoderBo bo, bool fromDevice)
		{
			//
			// Mostro i dati.
			//
			txtCode.Text = bo.Uri;

			//
			// I timer sono visibili solo se si tratta di dati da device.
			//
			lblTimer1.Visible = lblTimer2.Visible = txtTimer1.Visible = txtTimer2.Visible = fromDevice;

			//
			// Il colore di background dipende dall'origine dei dati.
			//
			Color bkgColor;
			// Name and caption are set only from database data. Showing device data leaves them as
			// they were.
			if (fromDevice)
			{
				bkgColor = AppColors.GetFromDeviceBkgColor();

				// Timers are formatted with the invariant culture, so they look the same whatever
				// the UI language.
				txtTimer1.Text = bo.TimerT1.ToString(CultureInfo.InvariantCulture);
				txtTimer2.Text = bo.TimerT2.ToString(CultureInfo.InvariantCulture);
			} 
			else
			{
				bkgColor = AppColors.GetReadOnlyBkgColor();

				txtName.Text = bo.Name;

				CaptionTitle = bo.Name;
			}

			txtCode.BackColor = bkgColor;
		}

		//
		// Abilita o disabilita i pulsanti di comando in base al parametro.
		//
		private void enableCommandButtons(bool enable)
		{
			btCommandControl.Enabled = enable;
		}

		//=====================================================================================================//
		//
		// **** EVENTI DEI CONTROLLI INTERFACCIA UTENTE 
		//
		//=====================================================================================================//

		//
		// Evento click di un hyperlink sulla griglia dell'UI.
		//
		private void stairList_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
		{
			ListHyperlinkClicked<ApartmentBo>(e);
		}

		//
		// Evento click su pulsante reload dati da DB.
		//
		private void btCommandControl_ReloadData(object sender, EventArgs e)
		{
			showDeviceData(BusinessObject<DecoderBo>(), false);
		}

		//
		// Evento richiesta di lettura parametri da device.
		//
		private void btCommandControl_ReadDevice(object sender, EventArgs e)
		{
			// The command buttons stay disabled for the whole device operation, so a second read
			// or write cannot start while one is running.
			enableCommandButtons(false);

			// The device is read into a deep copy so that the stored business object keeps its
			// database values. Reload can then show those values again.
			DecoderBo device = (DecoderBo)BusinessObject<DecoderBo>().DeepCopy();

			bool isSuccess = ReadDeviceData(device);

			//
			// Se l'operazione è andata a buon fine mostro i dati letti dal device.
			//
			if (isSuccess)
			{
				// This runs only on success; after a failed read the form keeps showing the
				// previous data.
				showDeviceData(device, true);
			}

			enableCommandButtons(true);
		}

		//
		// Evento richiesta di scrittura dati su device.
		//
		private void btCommandControl_WriteDevice(object sender, EventArgs e)
		{
			enableCommandButtons(false);
						
            // This writes the stored business object, not the copy filled by the last device read.
            ShowWriteOperationResult(WriteDeviceData(BusinessObject<DecoderBo>()));

			enableCommandButtons(true);
		}
    }
}
