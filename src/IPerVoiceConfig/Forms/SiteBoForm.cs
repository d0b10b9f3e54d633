using System.Drawing;
using System.Windows.Forms;

using Belbedex.IperVoice.Bll.Bo;
using IPerVoiceConfig.Controls;

namespace IPerVoiceConfig.Forms
{
    /// <summary>
    /// Description of SiteBoForm.
    /// </summary>
    public partial class SiteBoForm : BusinessObjectOperationForm
    {
        public SiteBoForm(IperVoiceObjectBo businessObject): base(businessObject)
        {
            // InitializeComponent must run first, because the calls below use the text boxes it
            // creates.
            InitializeComponent();
                        
			// Init controlli grafici
			InitializeControls(this.Controls, Globals.AppColors.GetReadOnlyBkgColor());

            // Carica di dati del dispositivo su controlli grafici
            SiteBo bo = BusinessObject<SiteBo>();
            LoadControls(bo);
		}
		
        #region Eventi


        void btCommandControl_ReloadData(object sender, System.EventArgs e)
        {
            // Visualizza dati su controlli grafici
            SiteBo bo = BusinessObject<SiteBo>();
            showDeviceData(bo, false);
        }

        void btCommandControl_ReadDevice(object sender, System.EventArgs e)
        {
            // Se su mostra risposta a comando non metto errore e faccio viasualizzare la maschera 
            // con controlli bloccati

            // Comando, disabilito bottone di comando
            enableCommandButtons(false);

            // Legge dati dal dispositivo
            SiteBo configurationBoCopy = BusinessObject<SiteBo>().DeepCopy();
            // The read works on a deep copy, so the stored SiteBo stays unchanged even when the
            // device returns data; Reload then shows the stored values again.
            bool isValidConf = ReadDeviceData<SiteBo>(configurationBoCopy);

            // On an invalid read the fields keep whatever they showed before, with their old tint.
            if (isValidConf)
            {
                // Only the timer fields are refreshed from the copy; code, name and address keep
                // their stored values, since the device branch of showDeviceData skips them.
                showDeviceData(configurationBoCopy, true);
            }

            // Comando, abilito bottone di comando
            enableCommandButtons(true);
        }
        #endregion

        protected override bool ValidateBusinessObjectType()
        {
            // In design mode the type check is skipped and reports false, so the designer can open
            // the form without a SiteBo.
            return !DesignMode && InternalValidateBusinessObjectType(typeof(SiteBo), true);
        }

        #region Gestione Controlli

        /// <summary>
        /// Esegue IL CARICAMENTO dei dati
        /// </summary>
        protected void LoadControls(SiteBo bo)
        {
            // Visualizza dati su controlli grafici
            showDeviceData(bo, false);
        }

        // Formattazione campo
        /// <summary>
        /// Visualizza dati su controlli grafici. Se fromDevice a true allora i dati vengono visualizzati con 
        /// un bkg colore giallo per indicare che i dati sono stati letti dal device
        /// </summary>
        /// <param name="bo"></param>
        /// <param name="fromDevice"></param>
        protected void showDeviceData(SiteBo bo, bool fromDevice)
        {
            Color bkg;

            // The caption, code, name and address are set only for stored data, so a device read
            // never overwrites them.
            if (fromDevice)
            {
                // Dato arrivato dal device. Visualizzo con tonalità diversa
                bkg = Globals.AppColors.GetFromDeviceBkgColor();                
            }
            else
            {
                // Dato da configurazione. Visualizzo con tonalità uguale a quella del resto
                bkg = Globals.AppColors.GetReadOnlyBkgColor();

                // Caption maschera
                CaptionTitle = bo.Name;

                // Dati presi da configurazione e letti da dispositivo
                // ATTENZIONE...gli ulteriori settaggi vengono fatti con dato proveniente dal dispositivo
                txtCode.Text = bo.Code;
                txtName.Text = bo.Name;

                txtStreetName.Text = bo.StreetName;
                txtStreetNum.Text = bo.StreetNum;
                txtPostalCode.Text = bo.PostalCode;
                txtCityCode.Text = bo.CityCode;
                txtStateCode.Text = bo.StateCode;   
            }

            // Parametri di setup solo da dispositivo
            // Timers
            txtTimer1.Text = bo.TimerT1.ToString(System.Globalization.CultureInfo.InvariantCulture);
            txtTimer2.Text = bo.TimerT2.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // Only the timer fields change colour; the other fields keep the read-only colour set
            // in the constructor.
            txtTimer1.BackColor = txtTimer2.BackColor = bkg;
        }

        /// <summary>
        /// Abilità o disabilita bottone di comando
        /// </summary>
        /// <param name="enable"></param>
        private void enableCommandButtons(bool enable)
        {
            // Comando: default DISABILITATO          
            btCommandControl.Enabled = enable;
        }

        #endregion
    }
}
