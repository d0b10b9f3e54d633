using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENLANIX.System;
using Belbedex.IperVoice.Domain;

namespace Belbedex.IperVoice.Bll.Bo
{
    /// <summary>
    /// Apartment node holding door phones, intercoms and the per-button call codes.
    /// </summary>
    [Serializable]
    public class ApartmentBo : BoBase
    {
        private byte[] code;
        private IList<CallAptButton> callButtonList;

        public ApartmentBo()
        {
            DoorPhoneList = new List<DoorPhoneBo>();
            IntercomList = new List<IntercomBo>();
            // Each button code array holds 7 bytes, one per button index used by CallButtonList.
            ButtonCode01 = new byte[7];
            ButtonCode02 = new byte[7];
            ButtonCode03 = new byte[7];
            ButtonCode04 = new byte[7];
            callButtonList = null;
        }

        public override string GetIconId()
        {
            return GetType().Name;
        }

        /// <summary>
        /// Built once and cached, so later changes to DoorPhoneList or IntercomList are not
        /// reflected. Door phones come before intercoms, and each kind is wrapped in one container
        /// only when that list is non-empty.
        /// </summary>
        public override IList<IperVoiceObjectBo> GetChildren()
        {
            if (ChildrenList == null)
            {
                ChildrenList = new List<IperVoiceObjectBo>();

                // The container constructor reads the first element, so it must never be given an
                // empty list.
                if (DoorPhoneList.Count > 0)
                {
                    // confezionamento figlio DoorPhoneBoContainer
                    ChildrenList.Add(new ChildrenContainerBo("DoorPhones", "DoorPhones", typeof(DoorPhoneBo).Name,
                                                             DoorPhoneList.ToList<IperVoiceObjectBo>()));
                }

                // Every intercom's ApartmentId is set from Port as a side effect of the first
                // GetChildren call.
                if (IntercomList.Count > 0)
                {
                    // settaggio ApartmentId per figli IntercomBo
                    IntercomList.ToList().ForEach(intercom => intercom.ApartmentId = Port);

                    // confezionamento figlio IntercomBoContainer
                    ChildrenList.Add(new ChildrenContainerBo("Intercoms", "Intercoms", typeof(IntercomBo).Name,
                                                             IntercomList.ToList<IperVoiceObjectBo>()));
                }
            }
            return ChildrenList;
        }

        public ApartmentBo DeepCopy()
        {
            return ObjectCopyHelper.DeepCopy<ApartmentBo>(this);
        }

        // codice del piano (campo cod_codice)
        public byte[] Code
        {
            get { return code; }
            set
            {
                code = value;
                // Uri is the code bytes read as ASCII, or empty when the code is null.
                Uri = value != null ? Encoding.ASCII.GetString(value) : string.Empty;
            }
        }

        // lista dei citofoni associati
        public IList<DoorPhoneBo> DoorPhoneList { get; protected set; }

        // lista dei videocitofoni associati
        public IList<IntercomBo> IntercomList { get; protected set; }

        // CallType: tipo di chiamata premendo il pulsante principale (campo pla_modo_chiamata)
        public byte[] CallType { get; protected set; }
        // ButtonCode01: codice di chiamata premendo il pulsante di sinistra (campo pla_codice_chiamata01)
        public byte[] ButtonCode01 { get; set; }
        // ButtonCode02: codice di chiamata premendo il pulsante di sinistra (campo pla_codice_chiamata02)
        public byte[] ButtonCode02 { get; set; }
        // ButtonCode03: codice di chiamata premendo il pulsante di sinistra (campo pla_codice_chiamata03)
        public byte[] ButtonCode03 { get; set; }
        // ButtonCode04: codice di chiamata premendo il pulsante di sinistra (campo pla_codice_chiamata04)
        public byte[] ButtonCode04 { get; set; }

        // porta
        public byte Port { get; protected set; }

        // (campo pla_gesttos)
        public byte MasterAlarm { get; set; }

        // (campo pla_citoselapt)
        public byte[] DoorPhoneId { get; protected set; }

        public bool FromDevice { get; set; }

        /// <summary>
        /// Built lazily from CallType, one button per byte. CallType must be set before the first
        /// read, or the loop throws. Each ButtonCode array must be at least as long as CallType.
        /// Call ClearCallButtonList after changing the codes, or the cached list stays stale.
        /// </summary>
        public IList<CallAptButton> CallButtonList
        {
            get
            {
                if (callButtonList == null)
                {
                    callButtonList = new List<CallAptButton>();
                    for (var i = 0; i < CallType.Length; i++)
                    {
                        var callType = (Domain.CallType) CallType[i];
                        var buttonTitle = "Button " + (i + 1);

                        string floor;
                        string apartment;
                        // SUMMARY: apertura da apartment
                        // push locale: chiamata del citofono ad indirizzo pla_codice_chiamata01 + pla_codice_chiamata02
                        // push remoto: chiamata de citofono
                        switch (callType)
                        {
                            case Domain.CallType.Apartment:
                                // Apartment buttons join two bytes per column. With CallType[0] as
                                // Apartment, ButtonCode01[0]='1' and ButtonCode02[0]='2' give
                                // "12", and codes 03 and 04 give the second value the same way.
                                floor = Encoding.ASCII.GetString(new[] { ButtonCode01[i], ButtonCode02[i] });
                                apartment = Encoding.ASCII.GetString(new[] { ButtonCode03[i], ButtonCode04[i] });
                                break;
                            case Domain.CallType.None:
                                // Every type other than Apartment yields empty values but still
                                // produces a button, so the list length always equals
                                // CallType.Length.
                                floor = apartment = string.Empty;
                                break;
                            default:
                                floor = apartment = string.Empty;
                                break;
                        }

                        var callButton = new CallAptButton(callType, buttonTitle, floor, apartment,
                            FromDevice);
                        callButtonList.Add(callButton);
                    }
                }
                return callButtonList;
            }
        }

        /// <summary>
        /// Dropping the cache makes the next CallButtonList read rebuild it from the current codes.
        /// </summary>
        public void ClearCallButtonList()
        {
            if (callButtonList != null)
            {
                callButtonList.Clear();
                callButtonList = null;
            }
        }
    }
}
