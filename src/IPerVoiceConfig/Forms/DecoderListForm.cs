using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using BrightIdeasSoftware;

using Belbedex.IperVoice.Bll.Bo;
using IPerVoiceConfig.Globals;

namespace IPerVoiceConfig.Forms
{
	public partial class DecoderListForm : BusinessObjectOperationForm
	{
		public DecoderListForm(IperVoiceObjectBo businessObject) : base(businessObject)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			// Lista delle centraline.
			//
			InitializeDecoderList();
		}

		//
		// Inizializza la lista delle centraline.
		//
		private void InitializeDecoderList()
		{
			// The list is cleared before new rows are set, so calling this again does not
			// duplicate rows.
			decoderList.Visible = true;
			decoderList.ClearObjects();
			decoderList.HideSelection = false;

			decoderList.HyperlinkStyle = AppStyles.DefaultHyperlinkStyle;

			//
			// List column configuration.
			//

			//
			// Apartment column.
			//
			olvApartments.AspectGetter = delegate(Object row)
			{
				int apartments = 0;
				// The type test is an exact match, so objects of a type derived from DecoderBo
				// show zero apartments.
				if (row.GetType() == typeof(DecoderBo))
				{
					DecoderBo device = row as DecoderBo;
					apartments = device != null ? device.ApartmentList.Count : 0;
				}
				return apartments.ToString(CultureInfo.CurrentUICulture);
			};

			decoderList.SetObjects(GetDecoderList());
			decoderList.Refresh();
		}
 
		protected override bool ValidateBusinessObjectType()
		{
			// In design mode this always reports an invalid type. Otherwise the object must be a
			// ChildrenContainerBo.
			return !DesignMode && InternalValidateBusinessObjectType(typeof(ChildrenContainerBo), true);
		}

		//
		// Restituisce la lista delle centralline della Bo. Restituisce sempre un riferimento valido
		// alla collezione. Se l'oggetto corrente non è un contenitore restituisce una lista vuota.
		//
		protected IList<DecoderBo> GetDecoderList()
		{
			ChildrenContainerBo containerBo = Bo as ChildrenContainerBo;
			if (containerBo == null)
			{
				return new List<DecoderBo>();
			}
			
			// Every child must be a DecoderBo. Cast throws InvalidCastException at the first child
			// of any other type.
			return containerBo.GetChildren().Cast<DecoderBo>().ToList();
		}

		//=====================================================================================================//
		//
		// **** EVENTI DEI CONTROLLI INTERFACCIA UTENTE 
		//
		//=====================================================================================================//

		//
		// Evento click di un hyperlink sulla griglia delle centraline.
		//
		private void decoderList_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
		{	
			ListHyperlinkClicked<DecoderBo>(e);
		}
	}
}
