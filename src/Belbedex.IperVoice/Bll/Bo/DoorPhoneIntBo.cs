/*
 * Door phone variant that turns per-button call settings into button objects. CallType and
 * ButtonCode are parallel byte arrays indexed by button. On first access, CallButtonList builds
 * one CallIntButton for each CallType entry and caches the result. ClearCallButtonList drops that
 * cache so the next read rebuilds it from the current values. It must be called after changing
 * CallType, ButtonCode or FromDevice.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ZENLANIX.System;
using System.Text;
using Belbedex.IperVoice.Domain;

namespace Belbedex.IperVoice.Bll.Bo
{
    [Serializable]
    public class DoorPhoneIntBo : DoorPhoneBo
    {
        private IList<CallIntButton> callButtonList;

        public DoorPhoneIntBo()
        {
            // ButtonCode starts as seven zero bytes while CallType stays null until it is set, so
            // reading CallButtonList before CallType is assigned throws when it reads Length.
            ButtonCode = new byte[7];
            callButtonList = null;
        }

        public override string GetIconId()
        {
            return GetType().Name;
        }

        // metodo restituisce i figli di questo livello
        public override IList<IperVoiceObjectBo> GetChildren()
        {
            return ChildrenList ?? (ChildrenList = new List<IperVoiceObjectBo>());
        }

        public DoorPhoneIntBo DeepCopy()
        {
            return ObjectCopyHelper.DeepCopy<DoorPhoneIntBo>(this);
        }

        // CallType: tipo di chiamata premendo il pulsante principale (campo pla_modo_chiamata)
        public byte[] CallType { get; set; }
        // ButtonCode: codice di chiamata premendo il pulsante di sinistra (campo pla_codice_chiamata01)
        public byte[] ButtonCode { get; set; }

        // porta
        public int Port { get; set; }

        // dispositivo
        public bool FromDevice { get; set; }

        public IList<CallIntButton> CallButtonList
        {
            get
            {
                if (callButtonList == null)
                {
                    callButtonList = new List<CallIntButton>();
                    // One button is made for each CallType byte. ButtonCode must be at least as
                    // long, or indexing it for Apartment or Intercom buttons throws.
                    for (var i = 0; i < CallType.Length; i++)
                    {
                        var callType = (Domain.CallType) CallType[i];
                        // Titles are one-based, so index 0 gives "Button 1".
                        var buttonTitle = "Button " + (i + 1);

                        string doorPhone;
                        // SUMMARY: apertura da apartment
                        // push locale: chiamata del citofono ad indirizzo pla_codice_chiamata01 + pla_codice_chiamata02
                        // push remoto: chiamata de citofono
                        switch (callType)
                        {
                            case Domain.CallType.Apartment:
                                // Apartment buttons read the code byte as one ASCII character, so
                                // byte 0x31 gives "1".
                                doorPhone = Encoding.ASCII.GetString(new[] { ButtonCode[i] });
                                break;
                            case Domain.CallType.Intercom:
                                // Intercom buttons show the byte's decimal value in invariant
                                // culture, so byte 12 gives "12" rather than a character.
                                doorPhone = ButtonCode[i].ToString(CultureInfo.InvariantCulture);
                                break;
                            case Domain.CallType.None:
                                doorPhone = string.Empty;
                                break;
                            // Any other byte, including values with no matching enum member, gives
                            // an empty door phone text.
                            default:
                                doorPhone = string.Empty;
                                break;
                        }

                        var callButton = new CallIntButton(callType, buttonTitle, doorPhone, FromDevice);
                        callButtonList.Add(callButton);
                    }
                }
                return callButtonList;
            }
        }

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
