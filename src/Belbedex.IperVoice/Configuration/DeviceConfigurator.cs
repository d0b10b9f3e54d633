/*
 * Moves configuration between the business objects (site, lift, gateway, decoder, apartment,
 * intercom, door phone) and a device reached through an IConfigDeviceProvider. ReadDeviceData and
 * WriteDeviceData match the object's exact runtime type and call a protected method for that type.
 * Each read creates an empty data object and has the provider fill it; in most cases values are
 * copied back only on Success. Apartment and door-phone writes climb to their parent decoder or
 * intercom and send that whole unit, with timers taken from the enclosing site. After either
 * dispatch, a DeviceLost, NotConnected or Unknown result disconnects the provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Belbedex.IperVoice.Bll.Bo;
using Belbedex.IperVoice.Data;
using Belbedex.IperVoice.Providers;

namespace Belbedex.IperVoice.Configuration
{
	public class DeviceConfigurator
	{
		/// <summary>
		/// Leaves Provider null, so both public methods return Aborted until a subclass sets it.
		/// </summary>
		protected DeviceConfigurator()
		{
		}

		public DeviceConfigurator(IConfigDeviceProvider provider)
		{
			Provider = provider;
        }

		/// <summary>
		/// Set only by the public constructor; read by every device method.
		/// </summary>
		protected IConfigDeviceProvider Provider { get; private set; }

		/// <summary>
		/// A site has no device of its own; its two timers are read from the decoder.
		/// </summary>
		protected ProtocolResult ReadSiteDeviceData(SiteBo bo)
		{
            DecoderData data = new DecoderData();
            ProtocolResult result = Provider.ReadDecoder(data);
            if (result == ProtocolResult.Success)
            {
                bo.TimerT1 = data.TimerT1;
                bo.TimerT2 = data.TimerT2;
            }
            return result;
		}

		/// <summary>
		/// The gateway's audio channel is likewise read from the decoder.
		/// </summary>
		protected ProtocolResult ReadGatewayDeviceData(GatewayBo bo)
		{
            DecoderData data = new DecoderData();
            ProtocolResult result = Provider.ReadDecoder(data);

            if (result == ProtocolResult.Success)
            {
                bo.AudioChannel = data.AudioChannel;
            }
            return result;
		}

		protected ProtocolResult ReadLiftDeviceData(LiftBo bo)
		{
            LiftData data = new LiftData();
            ProtocolResult result = Provider.ReadLiftInterface(data);

            // Unlike the other reads, this overwrites Code even on failure, leaving it null.
            bo.Code = result == ProtocolResult.Success ? data.Code : null;
            return result;
		}

		protected ProtocolResult ReadDecoderDeviceData(DecoderBo bo)
		{
            DecoderData data = new DecoderData();
            ProtocolResult result = Provider.ReadDecoder(data);

            if (result == ProtocolResult.Success)
            {
                bo.Id = data.Id;
                bo.Code = data.Code;
                bo.TimerT1 = data.TimerT1;
                bo.TimerT2 = data.TimerT2;

                // The apartments the unit holds replace those of the list.
                bo.ApartmentList.Clear();
                foreach(ApartmentData apartmentData in data.ApartmentDataList)
                {
                    // MasterAlarm packs two flags: 2 for the master door phone and 1 for the alarm
                    // interface, so both present gives 3 and only the alarm gives 1.
                    ApartmentBo apartmentBo = new ApartmentBo()
                    {
                         Code=apartmentData.Code,
                         MasterAlarm=(byte)((apartmentData.MasterDoorPhoneAvailable?2:0) | (apartmentData.AlarmInterfaceAvailable?1:0))
                    };

                    // Each device entry is a byte array whose first four bytes go to the four
                    // ButtonCode arrays at the same index; the arrays must be at least as long as
                    // the device list.
                    for(int i = 0; i < apartmentData.CallButtonList.Count; i++)
                    {
                        apartmentBo.ButtonCode01[i]=apartmentData.CallButtonList[i][0];
                        apartmentBo.ButtonCode02[i]=apartmentData.CallButtonList[i][1];
                        apartmentBo.ButtonCode03[i]=apartmentData.CallButtonList[i][2];
                        apartmentBo.ButtonCode04[i]=apartmentData.CallButtonList[i][3];
                    }
                    bo.ApartmentList.Add(apartmentBo);
                }
            }
            return result;
		}

		protected ProtocolResult ReadApartmentDeviceData(ApartmentBo bo)
		{
            DecoderData data = new DecoderData();
            ProtocolResult result = Provider.ReadDecoder(data);

            if (result == ProtocolResult.Success)
            {
                // Buttons are cleared and FromDevice is set on every successful read, even when
                // Port is out of range and nothing else is copied.
                bo.ClearCallButtonList();

                bo.FromDevice = true;

                // Port is the apartment's index in the decoder's list; an index at or beyond the
                // count leaves Code and MasterAlarm unchanged.
                if(bo.Port < data.ApartmentDataList.Count)
                {
                    ApartmentData apartmentData = data.ApartmentDataList[bo.Port];

                    bo.Code = apartmentData.Code;
                    bo.MasterAlarm = (byte)((apartmentData.MasterDoorPhoneAvailable ? 2 : 0) | (apartmentData.AlarmInterfaceAvailable ? 1 : 0));

                    for(int i = 0; i < apartmentData.CallButtonList.Count; i++)
                    {
                        bo.ButtonCode01[i] = apartmentData.CallButtonList[i][0];
                        bo.ButtonCode02[i] = apartmentData.CallButtonList[i][1];
                        bo.ButtonCode03[i] = apartmentData.CallButtonList[i][2];
                        bo.ButtonCode04[i] = apartmentData.CallButtonList[i][3];
                    }
                }
            }
            return result;
		}

		protected ProtocolResult ReadIntercomDeviceData(IntercomBo bo)
		{
            IntercomData data = new IntercomData();
            ProtocolResult result = Provider.ReadIntercomInterface(data);

            if (result == ProtocolResult.Success)
            {
                bo.Id   = data.Id;
                bo.ApartmentId=data.ApartmentId;
                bo.TimerT1 = data.TimerT1;
                bo.TimerT2 = data.TimerT2;

                bo.DoorPhoneList.Clear();
                foreach(DoorPhoneIntData doorPhoneData in data.DoorPhoneList)
                {
                    DoorPhoneIntBo doorPhoneBo = new DoorPhoneIntBo();

                    // Copies every device button byte into ButtonCode from index 0, so ButtonCode
                    // must hold at least that many bytes.
                    doorPhoneData.CallButtonList.CopyTo(doorPhoneBo.ButtonCode, 0);

                    bo.DoorPhoneList.Add(doorPhoneBo);
                }
            }
            return result;
		}

		protected ProtocolResult ReadDoorPhoneIntDeviceData(DoorPhoneIntBo bo)
		{
            IntercomData data = new IntercomData();
            ProtocolResult result = Provider.ReadIntercomInterface(data);

            if (result == ProtocolResult.Success)
            {
                // As for apartments, buttons are cleared and FromDevice set even when Port finds
                // no matching door phone.
                bo.ClearCallButtonList();

                bo.FromDevice = true;

                if(bo.Port < data.DoorPhoneList.Count)
                {
                    DoorPhoneIntData doorPhoneData = data.DoorPhoneList[bo.Port];

                    doorPhoneData.CallButtonList.CopyTo(bo.ButtonCode, 0);
                }
            }
            return result;
		}

		/// <summary>
		/// Only the code is sent to the lift interface.
		/// </summary>
		protected ProtocolResult WriteLiftDeviceData(LiftBo bo)
		{
            LiftData data = new LiftData() { Code = bo.Code } ;

            ProtocolResult result = Provider.WriteLiftInterface(data);
            return result;
		}

        protected ProtocolResult WriteApartmentDeviceData(ApartmentBo bo)
		{
            // An apartment cannot be written alone; the whole parent decoder is rewritten. With no
            // decoder ancestor the result is Unknown, which makes WriteDeviceData disconnect.
            DecoderBo decoderBo = IperVoiceObjectBo.GetParent(typeof(DecoderBo), bo) as DecoderBo;

            if(decoderBo == null)
            {
                return ProtocolResult.Unknown;
            }
			return WriteDecoderDeviceData(decoderBo);
		}

        protected ProtocolResult WriteDecoderDeviceData(DecoderBo bo)
		{
            // Timers come from the site above the stair, not from the decoder object, so both
            // ancestors must exist.
            StairBo stairBo = IperVoiceObjectBo.GetParent(typeof(StairBo), bo) as StairBo;

            if(stairBo==null)
            {
                return ProtocolResult.Unknown;
            }

            SiteBo siteBo = IperVoiceObjectBo.GetParent(typeof(SiteBo), stairBo) as SiteBo;

            if(siteBo==null)
            {
                return ProtocolResult.Unknown;
            }

            // Code holds UTF-8 decimal text that is parsed and re-sent as four uppercase hex
            // digits: "10" becomes "000A" and "26" becomes "001A"; non-numeric text makes
            // int.Parse throw. The audio channel is taken from the stair's first gateway, so
            // GatewayList must not be empty.
            DecoderData decoderData = new DecoderData()
            {
                Id = bo.Id,
                Code=System.Text.Encoding.UTF8.GetBytes(int.Parse(System.Text.Encoding.UTF8.GetString(bo.Code)).ToString("X4")),
                TimerT1=siteBo.TimerT1,
                TimerT2=siteBo.TimerT2,
                AudioChannel=stairBo.GatewayList[0].AudioChannel

            };

            // Reverses the read mapping: MasterAlarm 3 sets both flags, 2 only the master door
            // phone, and each button index becomes one four-byte array.
            foreach (ApartmentBo apartmentBo in bo.ApartmentList)
            {
                ApartmentData apartmentData = new ApartmentData()
                {
                    Code = apartmentBo.Code,
                    MasterDoorPhoneAvailable = ((apartmentBo.MasterAlarm & 2) > 0),
                    AlarmInterfaceAvailable = ((apartmentBo.MasterAlarm & 1) > 0),
                    CallButtonList = new List<byte[]>(7)
                };

                // The count comes from the apartment's CallButtonList, while the bytes come from
                // the ButtonCode arrays at the same index; the 7 above is only the list's starting
                // capacity.
                for (int i = 0; i < apartmentBo.CallButtonList.Count; i++)
                {
                    apartmentData.CallButtonList.Add(new byte[] { 
                        apartmentBo.ButtonCode01[i], apartmentBo.ButtonCode02[i],
                        apartmentBo.ButtonCode03[i], apartmentBo.ButtonCode04[i] });
                }

                decoderData.ApartmentDataList.Add(apartmentData);
            }
            return Provider.WriteDecoder(decoderData);
		}

		protected ProtocolResult WriteDoorPhoneIntDeviceData(DoorPhoneIntBo bo)
        {
            // Writing one door phone rewrites the whole parent intercom; with no intercom ancestor
            // the result is Unknown.
            IntercomBo intercomBo = IperVoiceObjectBo.GetParent(typeof(IntercomBo), bo) as IntercomBo;

            if(intercomBo==null)
            {
                return ProtocolResult.Unknown;
            }
			return WriteIntercomDeviceData(intercomBo);
		}

		protected ProtocolResult WriteIntercomDeviceData(IntercomBo bo)
        {
            // Needs the same stair-then-site chain as the decoder write, to take the site timers.
            StairBo stairBo = IperVoiceObjectBo.GetParent(typeof(StairBo), bo) as StairBo;

            if(stairBo==null)
            {
                return ProtocolResult.Unknown;
            }

            SiteBo siteBo = IperVoiceObjectBo.GetParent(typeof(SiteBo), stairBo) as SiteBo;

            if(siteBo==null)
            {
                return ProtocolResult.Unknown;
            }

            IntercomData intercomData = new IntercomData()
            {
                Id = bo.Id,
                ApartmentId=bo.ApartmentId,
                TimerT1=siteBo.TimerT1,
                TimerT2=siteBo.TimerT2
            };

            foreach (DoorPhoneIntBo doorPhoneIntBo in bo.DoorPhoneList)
            {
                DoorPhoneIntData doorPhoneData = new DoorPhoneIntData()
                {
                    CallButtonList=new List<byte>(7)
                };

                // Every byte in ButtonCode is sent, whatever its value.
                foreach(byte b in doorPhoneIntBo.ButtonCode)
                {
                    doorPhoneData.CallButtonList.Add(b);
                }
                intercomData.DoorPhoneList.Add(doorPhoneData);
            }
            return Provider.WriteIntercomInterface(intercomData);
		}

		public ProtocolResult ReadDeviceData(IperVoiceObjectBo bo)
		{
            // Stays Unknown when no branch matches, so an unsupported type also disconnects the
            // provider.
            ProtocolResult result = ProtocolResult.Unknown;

            // A missing provider returns Aborted without any disconnect.
            if(Provider == null)
            {
                return ProtocolResult.Aborted;
            }

            // Exact type comparison: a class derived from one of these types matches no branch.
            Type t = bo.GetType();
            if(t == typeof(SiteBo))
            {
                result = ReadSiteDeviceData((SiteBo) bo);
            }
            else if(t == typeof(LiftBo))
            {
                result = ReadLiftDeviceData((LiftBo) bo);
            }
            else if(t == typeof(GatewayBo))
            {
                result = ReadGatewayDeviceData((GatewayBo) bo);
            }
            else if(t == typeof(DecoderBo))
            {
                result = ReadDecoderDeviceData((DecoderBo) bo);
            }
            else if(t == typeof(ApartmentBo))
            {
                result = ReadApartmentDeviceData((ApartmentBo) bo);
            }
            else if(t == typeof(IntercomBo))
            {
                result = ReadIntercomDeviceData((IntercomBo) bo);
            }
            else if(t == typeof(DoorPhoneIntBo))
            {
                result = ReadDoorPhoneIntDeviceData((DoorPhoneIntBo) bo);
            }
            // Only these three results drop the connection; other failures keep it open.
            if(result == ProtocolResult.DeviceLost || result == ProtocolResult.NotConnected || result == ProtocolResult.Unknown)
            {
                Provider.Disconnect();
            }
			return result;
		}

		public ProtocolResult WriteDeviceData(IperVoiceObjectBo bo)
		{
            ProtocolResult result = ProtocolResult.Unknown;

            if(Provider == null)
            {
                return ProtocolResult.Aborted;
            }

            Type t = bo.GetType();
            // Sites and gateways have no write branch, so writing them yields Unknown and a
            // disconnect.
            if(t == typeof(LiftBo))
            {
                result = WriteLiftDeviceData((LiftBo) bo);
            }
            else if(t == typeof(DecoderBo))
            {
                result = WriteDecoderDeviceData((DecoderBo) bo);
            }
            else if(t == typeof(ApartmentBo))
            {
                result = WriteApartmentDeviceData((ApartmentBo) bo);
            }
            else if(t == typeof(IntercomBo))
            {
                result = WriteIntercomDeviceData((IntercomBo) bo);
            }
            else if(t == typeof(DoorPhoneIntBo))
            {
                result = WriteDoorPhoneIntDeviceData((DoorPhoneIntBo) bo);
            }
            // Unknown here also covers a missing parent decoder, intercom, stair or site.
            if(result == ProtocolResult.DeviceLost || result == ProtocolResult.NotConnected || result == ProtocolResult.Unknown)
            {
                Provider.Disconnect();
            }
			return result;
		}
	}
}
