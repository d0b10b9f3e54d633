/*
 * Talks to a device over a Bluetooth serial-port link. It finds nearby devices, connects to one,
 * and reads or writes decoder, intercom and lift settings through a framed request/reply protocol.
 * Each public operation first confirms the device type. It then builds a FrameData sequence of
 * PacketData, where each packet carries the opcode expected in reply. ExchangeFrameData sends
 * those packets one at a time through SetFrame, SendData and ReceiveFrame, while GetFrame and the
 * checksum helpers validate each reply. One lazily created BluetoothClient is shared by every
 * call, and GetAvailableProviders must run before Connect.
 */
namespace Belbedex.IperVoice.Bluetooth
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using System.Threading;
	using InTheHand.Net;
	using InTheHand.Net.Bluetooth;
	using InTheHand.Net.Sockets;
	using ZENLANIX.System.Logging;
	using ZENLANIX.System.Globalization;
	using Providers;
	using Data;
	using Configuration;
	using Properties;

	/// <summary>
	/// Implements IConfigDeviceProvider over a single BluetoothClient and the list of devices found
	/// by the last discovery.
	/// </summary>
	public class BluetoothProvider : IConfigDeviceProvider
	{
		/// <summary>
		/// Created on first use by GetClient and released by ClientDispose. Null means the next
		/// access builds a new, unconnected client.
		/// </summary>
		private BluetoothClient client;
		/// <summary>
		/// Set only by GetAvailableProviders, and replaced on each new discovery. Connect looks ids
		/// up here, so it is null until a discovery has run.
		/// </summary>
		private IList<AbstractProviderInfo> providerInfoList;

		public BluetoothProvider()
		{
			Initialize();
		}

		public void Initialize()
		{
			// Sets the culture on the shared Resources class, which affects every resource string
			// read afterwards, including the log formats.
			Resources.Culture = ZENLANIX.System.Globalization.Configuration.GetUICulture();
			// Until IsProviderSupported runs the stack probe, SendData and ReceiveData take the
			// stream path used for stacks other than the Microsoft one.
			StackType = BluetoothStackType.UnsupportedStack;
			// Drops any existing client, so a re-initialised provider starts with no connection.
			ClientDispose();
		}

		/// <summary>
		/// Each read reruns the radio probe. The probe switches the primary radio to discoverable,
		/// updates StackType and writes a log line.
		/// </summary>
		public bool IsProviderSupported
		{
			get { return isBluetoothSupported(); }
		}

		/// <summary>
		/// Runs a fresh inquiry and keeps devices whose class-of-device value equals the configured
		/// filter, or whose name contains the configured name filter.
		/// </summary>
		public IList<AbstractProviderInfo> GetAvailableProviders()
		{
			ConfigurationProperties property = new ConfigurationProperties();
			uint classOfDeviceFilter = property.ClassOfDeviceFilter;
			string deviceNameFilter = property.DeviceNameFilter;
			BluetoothClient cnnClient = GetClient();
			// Asks for at most 10 devices, with the authenticated and unknown flags set and the
			// remembered flag cleared.
			BluetoothDeviceInfo[] deviceInfoArray = cnnClient.DiscoverDevices(10, true, false, true);
			// Each match gets a new random Guid, so provider ids from an earlier discovery no
			// longer match anything in Connect.
			providerInfoList = deviceInfoArray.Where(deviceInfo => deviceInfo.ClassOfDevice.Value == classOfDeviceFilter || deviceInfo.DeviceName.Contains(deviceNameFilter))
				.Select(deviceInfo => new ProviderHardwareInfo(Guid.NewGuid(), deviceInfo) as AbstractProviderInfo).ToList();
			return providerInfoList;
		}

		/// <summary>
		/// Returns false without connecting when the id is not in the last discovered list.
		/// </summary>
		public bool Connect(Guid providerId)
		{
			bool result = false;
			AbstractProviderInfo providerInfo = providerInfoList.FirstOrDefault(item => item.ProviderId == providerId);
			if (providerInfo != null)
			{
				// The cast relies on GetAvailableProviders having stored a BluetoothDeviceInfo as
				// the hardware info.
				BluetoothDeviceInfo deviceInfo = (BluetoothDeviceInfo)providerInfo.HardwareDeviceInfo;
				BluetoothClient cnnClient = GetClient();
				// Opens a link to the device's serial-port service. Nothing here catches an
				// exception from Connect, so a failing connect propagates to the caller instead of
				// returning false.
				cnnClient.Connect(new BluetoothEndPoint(deviceInfo.DeviceAddress, BluetoothService.SerialPort));
				result = cnnClient.Connected;
			}

			return result;
		}

		/// <summary>
		/// When not connected, nothing is closed and the existing client object is kept.
		/// </summary>
		public void Disconnect()
		{
			if (GetClient().Connected)
			{
				GetClient().Close();
				// Disposing after Close means the next GetClient call builds a fresh client.
				ClientDispose();
			}
		}

		/// <summary>
		/// Goes through GetClient, so after Disconnect this creates a new client and reports false
		/// rather than failing on null.
		/// </summary>
		public bool IsConnected
		{
			get { return GetClient().Connected; }
		}

		/// <summary>
		/// Asks the device for its type and returns DeviceTypeNotMatched when the reply names a
		/// different type.
		/// </summary>
		public ProtocolResult DeviceCheck(DeviceTypeCode expectedDeviceType)
		{
			return internalDeviceCheck(expectedDeviceType);
		}

		/// <summary>
		/// Returns the transport result. The type stays Unknown when the exchange fails.
		/// </summary>
		public ProtocolResult GetDeviceType(out DeviceTypeCode deviceTypeCode)
		{
			return internalGetDeviceType(out deviceTypeCode);
		}

		public ProtocolResult ReadDecoder(DecoderData data)
		{
			return internalReadDecoder(data);
		}

		public ProtocolResult WriteDecoder(DecoderData data)
		{
			return internalWriteDecoder(data);
		}

		public ProtocolResult ReadIntercomInterface(IntercomData data)
		{
			return internalReadIntercomInterface(data);
		}

		public ProtocolResult WriteIntercomInterface(IntercomData data)
		{
			return internalWriteIntercomInterface(data);
		}

		/// <summary>
		/// Villa data is not handled by this provider. Both villa calls throw instead of returning
		/// a ProtocolResult.
		/// </summary>
		public ProtocolResult ReadVilla(DecoderData data)
		{
			throw new NotSupportedException();
		}

		public ProtocolResult WriteVilla(DecoderData data)
		{
			throw new NotSupportedException();
		}

		public ProtocolResult ReadLiftInterface(LiftData data)
		{
			return internalReadLiftInterface(data);
		}

		public ProtocolResult WriteLiftInterface(LiftData data)
		{
			return internalWriteLiftInterface(data);
		}

		/// <summary>
		/// Set by the radio probe, and read by SendData and ReceiveData to choose between socket
		/// and stream I/O.
		/// </summary>
		public BluetoothStackType StackType { get; protected set; }

		/// <summary>
		/// Reports false when there is no primary radio or the probe throws. StackType becomes
		/// UnsupportedStack only when it throws; when no radio is found it keeps its earlier value.
		/// </summary>
		private bool isBluetoothSupported()
		{
			bool result = true;
			try
			{
				BluetoothRadio primaryRadio = BluetoothRadio.PrimaryRadio;
				if (primaryRadio == null)
				{
					result = false;
				}
				else
				{
					//Set to Discoverable to know between Microsoft Stack and WidComm Stack
					//see: http://inthehand.com/blog/post/2008/05/detect-if-the-microsoft-stack-is-running.aspx
					try
					{
						primaryRadio.Mode = RadioMode.Discoverable;
						StackType = BluetoothStackType.MicrosoftStack;
					}
					catch (Exception)
					{
						// Any exception from the mode setter selects the WidComm value, so later
						// I/O uses the network stream.
						StackType = BluetoothStackType.WidComm32Stack;
					}
				}
			}
			catch (Exception ex)
			{
				StackType = BluetoothStackType.UnsupportedStack;
				Logger.LogProvider.WriteExceptionLog(ex);
				result = false;
			}

			// Logged on every call, including the no-radio and unsupported cases.
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.BluetoothProvider_Bluetooth_Radio_Stack, StackType));
			return result;
		}

		/// <summary>
		/// Every I/O and state member goes through here, so a client may be created just to read
		/// its state.
		/// </summary>
		protected BluetoothClient GetClient()
		{
			if (client == null)
				client = new BluetoothClient();
			return client;
		}

		/// <summary>
		/// Does nothing when no client exists. Otherwise it disposes the client and clears the
		/// field so GetClient starts over.
		/// </summary>
		protected void ClientDispose()
		{
			if (client != null)
			{
				client.Dispose();
				client = null;
			}
		}

		/// <summary>
		/// Sends one DeviceCheckRequest with an empty payload and reads the type from the first
		/// payload byte of the DeviceCheckReply.
		/// </summary>
		protected ProtocolResult internalGetDeviceType(out DeviceTypeCode devTypeCode)
		{
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_Begin));
			devTypeCode = DeviceTypeCode.Unknown;
			var sendFrame = new FrameData();
			var receiveFrame = new FrameData();
			sendFrame.AddPacket(new PacketData(DeviceOpCode.DeviceCheckRequest, new byte[0],
				DeviceOpCode.DeviceCheckReply));
			ProtocolResult result = ExchangeFrameData(sendFrame, receiveFrame);
			if (result == ProtocolResult.Success)
			{
				try
				{
					// If the reply payload is empty, the exception is logged and swallowed, so the
					// method still returns Success with the type left Unknown.
					devTypeCode = (DeviceTypeCode) receiveFrame.PacketList[0].Payload[0];
				}
				catch (Exception ex)
				{
					Logger.LogProvider.WriteExceptionLog(ex);
				}
			}

			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_End));
			return result;
		}

		protected ProtocolResult internalDeviceCheck(DeviceTypeCode expectedDeviceType)
		{
			DeviceTypeCode deviceType;
			ProtocolResult result = internalGetDeviceType(out deviceType);
			// Transport failures are passed through unchanged. Only a successful reply naming
			// another type becomes DeviceTypeNotMatched.
			if (result == ProtocolResult.Success && deviceType != expectedDeviceType)
			{
				result = ProtocolResult.DeviceTypeNotMatched;
			}

			return result;
		}

		/// <summary>
		/// Runs three exchanges in order: DataBaseRequest answered by DataBaseTransferStart, then
		/// an AckReply answered by the single lift record, then an AckReply answered by
		/// DataBaseTransferEnd.
		/// </summary>
		protected ProtocolResult internalReadLiftInterface(LiftData liftData)
		{
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_Begin));
			ProtocolResult result = internalDeviceCheck(DeviceTypeCode.Lift);
			if (result == ProtocolResult.Success)
			{
				var sendFrame = new FrameData();
				var receiveFrame = new FrameData();
				sendFrame.AddPacket(new PacketData(DeviceOpCode.DataBaseRequest,
					new byte[] {(byte) DeviceTypeCode.Lift}, DeviceOpCode.DataBaseTransferStart));
				result = ExchangeFrameData(sendFrame, receiveFrame);
				if (result == ProtocolResult.Success)
				{
					try
					{
						// Payload byte 1 of the transfer-start reply is the record count. A lift
						// must report exactly LIFT_PACKET_RECORDS_COUNT records, or the read stops
						// with InvalidData.
						int recordCount = receiveFrame.PacketList[0].Payload[1];
						if (recordCount != Globals.LIFT_PACKET_RECORDS_COUNT)
						{
							result = ProtocolResult.InvalidData;
						}
						else
						{
							// Both frames are emptied, so PacketList[0] below refers to the reply
							// of the next exchange.
							sendFrame.ClearPackets();
							receiveFrame.ClearPackets();
							sendFrame.AddPacket(new PacketData(DeviceOpCode.AckReply, new byte[0],
								DeviceOpCode.LoadRecordRequest));
							result = ExchangeFrameData(sendFrame, receiveFrame);
							if (result == ProtocolResult.Success)
							{
								// The lift code is the two bytes that follow the device type and
								// record number in the record payload.
								liftData.Code = new byte[]
									{receiveFrame.PacketList[0].Payload[2], receiveFrame.PacketList[0].Payload[3]};
								sendFrame.ClearPackets();
								receiveFrame.ClearPackets();
								sendFrame.AddPacket(new PacketData(DeviceOpCode.AckReply, new byte[0],
									DeviceOpCode.DataBaseTransferEnd));
								result = ExchangeFrameData(sendFrame, receiveFrame);
							}
						}
					}
					catch (Exception ex)
					{
						Logger.LogProvider.WriteExceptionLog(ex);
						result = ProtocolResult.InvalidData;
					}
				}
			}

			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_End));
			return result;
		}

		/// <summary>
		/// Mirrors the read: DataBaseTransferStart with the device type and a count of 1, one
		/// record with record number 0 and the two code bytes, then DataBaseTransferEnd. Each step
		/// is answered by AckReply.
		/// </summary>
		protected ProtocolResult internalWriteLiftInterface(LiftData liftData)
		{
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_Begin));
			ProtocolResult result = internalDeviceCheck(DeviceTypeCode.Lift);
			if (result == ProtocolResult.Success)
			{
				var sendFrame = new FrameData();
				var receiveFrame = new FrameData();
				sendFrame.AddPacket(new PacketData(DeviceOpCode.DataBaseTransferStart,
					new byte[] {(byte) DeviceTypeCode.Lift, 1}, DeviceOpCode.AckReply));
				result = ExchangeFrameData(sendFrame, receiveFrame);
				if (result == ProtocolResult.Success)
				{
					try
					{
						receiveFrame.ClearPackets();
						sendFrame.ClearPackets();
						// liftData.Code must hold at least two bytes. A shorter array throws here
						// and is reported as InvalidData.
						sendFrame.AddPacket(new PacketData(DeviceOpCode.LoadRecordRequest,
							new byte[4]
							{
								(byte) DeviceTypeCode.Lift, 0, liftData.Code[0], liftData.Code[1]
							}, DeviceOpCode.AckReply));
						result = ExchangeFrameData(sendFrame, receiveFrame);
						sendFrame.ClearPackets();
						if (result == ProtocolResult.Success)
						{
							sendFrame.AddPacket(new PacketData(DeviceOpCode.DataBaseTransferEnd, new byte[0],
								DeviceOpCode.AckReply));
							result = ExchangeFrameData(sendFrame, receiveFrame);
						}
					}
					catch (Exception ex)
					{
						Logger.LogProvider.WriteExceptionLog(ex);
						result = ProtocolResult.InvalidData;
					}
				}
			}

			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_End));
			return result;
		}

		/// <summary>
		/// Decoder and intercom reads share internalReadDevice and differ only in the expected type
		/// and the decode step.
		/// </summary>
		protected ProtocolResult internalReadDecoder(DecoderData decoderData)
		{
			return internalReadDevice(decoderData, DeviceTypeCode.Decoder, decodeDecoderDataPackets);
		}

		protected ProtocolResult internalWriteDecoder(DecoderData decoderData)
		{
			return internalWriteDevice(decoderData, DeviceTypeCode.Decoder, encodeDecoderDataPackets);
		}

		protected ProtocolResult internalReadIntercomInterface(IntercomData intercomData)
		{
			return internalReadDevice(intercomData, DeviceTypeCode.Intercom, decodeIntercomDataPackets);
		}

		protected ProtocolResult internalWriteIntercomInterface(IntercomData intercomData)
		{
			return internalWriteDevice(intercomData, DeviceTypeCode.Intercom, encodeIntercomDataPackets);
		}

		/// <summary>
		/// Rebuilds DecoderData from a frame of records. Packets 0 to 3 are apartments in send
		/// order and packet 4 holds the settings, matching encodeDecoderDataPackets.
		/// </summary>
		protected ProtocolResult decodeDecoderDataPackets(AbstractDeviceData deviceData, FrameData receivedFrame)
		{
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_Begin));
			ProtocolResult result;
			try
			{
				// A wrong record count is logged with the expected and actual numbers, and the
				// data object is left untouched.
				if (receivedFrame.PacketNumber != Globals.DECODER_PACKET_RECORDS_COUNT)
				{
					Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format,
						GetType().Name, MethodBase.GetCurrentMethod().Name,
						string.Format(Resources.BluetoothProvider_parseDecoderDataPackets_InvalidNumberOfRecords,
							Globals.DECODER_PACKET_RECORDS_COUNT, receivedFrame.PacketNumber)));
					result = ProtocolResult.InvalidData;
				}
				else
				{
					DecoderData decoderData = (DecoderData) deviceData;
					decoderData.ApartmentDataList.Clear();
					PacketData packetData = receivedFrame.PacketList[4];
					// Turns ASCII hex letters back so that subtracting 48 or masking with 15
					// yields the nibble. For example, 'C' (67) becomes 60, and 60 - 48 = 12. The
					// change is made in place on the received payload.
					for (int index = 2; index < 12; ++index)
					{
						if (packetData.Payload[index] > 57)
							packetData.Payload[index] -= 7;
					}

					// Flags arrive as two hex characters, high nibble first, so '0','C' gives
					// 0x0C.
					byte flags = (byte) ((packetData.Payload[2] & 15) << 4 | packetData.Payload[3] & 15);
					for (int apartmentIndex = 0; apartmentIndex < 4; ++apartmentIndex)
					{
						var apartmentData = new ApartmentData();
						// Apartment payload layout: type, record number, four code bytes, then
						// DECODER_BUTTONS_COUNT call buttons of four bytes each, starting at byte
						// 6.
						PacketData packet = receivedFrame.PacketList[apartmentIndex];
						apartmentData.Code = new byte[4]
						{
							packet.Payload[2], packet.Payload[3], packet.Payload[4], packet.Payload[5]
						};
						apartmentData.CallButtonList = new List<byte[]>(Globals.DECODER_BUTTONS_COUNT);
						for (int buttonIndex = 0; buttonIndex < Globals.DECODER_BUTTONS_COUNT; ++buttonIndex)
						{
							apartmentData.CallButtonList.Add(new byte[4]
							{
								packet.Payload[6 + buttonIndex * 4], packet.Payload[6 + buttonIndex * 4 + 1],
								packet.Payload[6 + buttonIndex * 4 + 2], packet.Payload[6 + buttonIndex * 4 + 3]
							});
						}

						// Apartment i owns bit 2i+1 for the master door phone and bit 2i for the
						// alarm interface. Flags 0x0C set both bits for apartment 1 only.
						apartmentData.MasterDoorPhoneAvailable = (flags & 2 << apartmentIndex * 2) != 0;
						apartmentData.AlarmInterfaceAvailable = (flags & 1 << apartmentIndex * 2) != 0;
						decoderData.ApartmentDataList.Add(apartmentData);
					}

					decoderData.AudioChannel = packetData.Payload[12];
					// The four characters after the audio channel are parsed as hexadecimal, so
					// "0123" gives Id 291. Code is then that Id written as at least three decimal
					// digits.
					decoderData.Id = Convert.ToInt32(
						System.Text.Encoding.UTF8.GetString(packetData.Payload, 13, 4), 16);
					decoderData.Code = System.Text.Encoding.UTF8.GetBytes(decoderData.Id.ToString("D3"));
					// Each timer is four hex characters, most significant first. '0','1','2','C'
					// gives 256 + 32 + 12 = 300. Subtraction binds tighter than the shift here.
					decoderData.TimerT1 =
						(packetData.Payload[4] - 48 << 12) + (packetData.Payload[5] - 48 << 8) +
						(packetData.Payload[6] - 48 << 4) +
						(packetData.Payload[7] - 48);
					decoderData.TimerT2 =
						(packetData.Payload[8] - 48 << 12) + (packetData.Payload[9] - 48 << 8) +
						(packetData.Payload[10] - 48 << 4) +
						(packetData.Payload[11] - 48);
					result = ProtocolResult.Success;
				}
			}
			catch (Exception ex)
			{
				Logger.LogProvider.WriteExceptionLog(ex);
				result = ProtocolResult.InvalidData;
			}

			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_End));
			return result;
		}

		/// <summary>
		/// Rebuilds IntercomData. Packets 0 to 3 are door phones, each giving
		/// INTERCOM_BUTTONS_COUNT single-byte buttons from payload byte 2. Packet 4 holds the ids
		/// and timers.
		/// </summary>
		protected ProtocolResult decodeIntercomDataPackets(AbstractDeviceData deviceData, FrameData receivedFrame)
		{
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_Begin));
			ProtocolResult result;
			try
			{
				if (receivedFrame.PacketNumber != Globals.INTERCOM_PACKET_RECORDS_COUNT)
				{
					Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format,
						GetType().Name, MethodBase.GetCurrentMethod().Name,
						string.Format(Resources.BluetoothProvider_parseDecoderDataPackets_InvalidNumberOfRecords,
							Globals.INTERCOM_PACKET_RECORDS_COUNT, receivedFrame.PacketNumber)));
					result = ProtocolResult.InvalidData;
				}
				else
				{
					IntercomData intercomData = (IntercomData) deviceData;
					intercomData.DoorPhoneList.Clear();
					// Applies the same in-place hex fix as the decoder. Id bytes of 0 to 3, as the
					// encoder writes them, pass through unchanged.
					PacketData packetData = receivedFrame.PacketList[4];
					for (int index = 2; index < 12; ++index)
					{
						if (packetData.Payload[index] > 57)
							packetData.Payload[index] -= 7;
					}

					for (int doorPhoneIndex = 0; doorPhoneIndex < 4; ++doorPhoneIndex)
					{
						var doorPhoneData = new DoorPhoneIntData();
						PacketData packet = receivedFrame.PacketList[doorPhoneIndex];
						doorPhoneData.CallButtonList = new List<byte>(Globals.INTERCOM_BUTTONS_COUNT);
						for (int buttonIndex = 0; buttonIndex < Globals.INTERCOM_BUTTONS_COUNT; ++buttonIndex)
						{
							doorPhoneData.CallButtonList.Add(packet.Payload[2 + buttonIndex]);
						}

						intercomData.DoorPhoneList.Add(doorPhoneData);
					}

					// Only the low two bits are kept, so both ids range from 0 to 3.
					intercomData.ApartmentId = (byte) (packetData.Payload[2] & 3);
					intercomData.Id = (byte) (packetData.Payload[3] & 3);
					intercomData.TimerT1 =
						(packetData.Payload[4] - 48 << 12) + (packetData.Payload[5] - 48 << 8) +
						(packetData.Payload[6] - 48 << 4) +
						(packetData.Payload[7] - 48);
					intercomData.TimerT2 =
						(packetData.Payload[8] - 48 << 12) + (packetData.Payload[9] - 48 << 8) +
						(packetData.Payload[10] - 48 << 4) +
						(packetData.Payload[11] - 48);
					result = ProtocolResult.Success;
				}
			}
			catch (Exception ex)
			{
				Logger.LogProvider.WriteExceptionLog(ex);
				result = ProtocolResult.InvalidData;
			}

			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_End));
			return result;
		}

		/// <summary>
		/// The PC sends DataBaseRequest and the unit answers DataBaseTransferStart with the record
		/// count in payload byte 1. Each record then comes back as a LoadRecordRequest in answer to
		/// an AckReply. This mirrors the write direction.
		/// </summary>
		protected ProtocolResult internalReadDevice<T>(T deviceData, DeviceTypeCode deviceType, DecodeDeviceDataPacketsDelegate decodeDelegate) where T : AbstractDeviceData
		{
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_Begin));
			// The type check runs once, outside the retry loop.
			ProtocolResult result = internalDeviceCheck(deviceType);
			if (result == ProtocolResult.Success)
			{
				// Each attempt restarts the whole transfer from DataBaseRequest. The loop ends
				// early only when decoding succeeds; otherwise the last attempt's result is
				// returned.
				for (int attempt = 0; attempt < Globals.PROTOCOL_MAX_RETRY; ++attempt)
				{
					var sendFrame = new FrameData();
					var receiveFrame = new FrameData();
					sendFrame.AddPacket(new PacketData(DeviceOpCode.DataBaseRequest, new byte[1]
						{(byte) deviceType}, DeviceOpCode.DataBaseTransferStart));
					result = ExchangeFrameData(sendFrame, receiveFrame);
					if (result == ProtocolResult.Success)
					{
						try
						{
							// A count of zero is treated as invalid and leads to another attempt.
							int recordCount = receiveFrame.PacketList[0].Payload[1];
							if (recordCount < 1)
							{
								result = ProtocolResult.InvalidData;
							}
							else
							{
								// Dropping the transfer-start reply leaves receiveFrame with
								// record packets only, which the PacketNumber check below and the
								// decoders rely on.
								receiveFrame.ClearPackets();
								// Each AckReply asks for the next record, and one failed exchange
								// abandons this attempt.
								for (int index = 0; index < recordCount; ++index)
								{
									sendFrame.ClearPackets();
									sendFrame.AddPacket(new PacketData(DeviceOpCode.AckReply, new byte[0],
										index < recordCount ? DeviceOpCode.LoadRecordRequest : DeviceOpCode.DataBaseTransferEnd));
									result = ExchangeFrameData(sendFrame, receiveFrame);
									if (result != ProtocolResult.Success)
										break;
								}

								// A decode failure is logged with the attempt number, and the
								// transfer is then repeated.
								if (result == ProtocolResult.Success && receiveFrame.PacketNumber == recordCount)
								{
									result = decodeDelegate.Invoke(deviceData, receiveFrame);
									if (result == ProtocolResult.Success)
										break;
									Logger.LogProvider.WriteApplicationLog(string.Format(
										Resources.Tracing_MethodTrace_Format, GetType().Name,
										MethodBase.GetCurrentMethod().Name,
										string.Format(Resources.Tracing_ProtocolResult_Format, result, attempt)));
								}
							}
						}
						catch (Exception ex)
						{
							Logger.LogProvider.WriteExceptionLog(ex);
							result = ProtocolResult.InvalidData;
						}
					}
				}
			}

			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_End));
			return result;
		}

		/// <summary>
		/// Builds the full write frame: transfer start with the record count, four apartment
		/// records numbered 4 down to 1, a settings record numbered 0, then DataBaseTransferEnd.
		/// Each packet expects AckReply.
		/// </summary>
		protected ProtocolResult encodeDecoderDataPackets(FrameData sentFrame, AbstractDeviceData deviceData)
		{
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_Begin));
			ProtocolResult result;
			try
			{
				byte flags = 0;
				DecoderData decoderData = (DecoderData) deviceData;
				sentFrame.AddPacket(new PacketData(DeviceOpCode.DataBaseTransferStart,
					new byte[2]
					{
						(byte) DeviceTypeCode.Decoder,
						Globals.DECODER_PACKET_RECORDS_COUNT
					}, DeviceOpCode.AckReply));
				// Exactly four apartment records are sent. List entries past the fourth are
				// ignored, and absent ones are sent as zeroed records.
				for (int apartmentIndex = 0; apartmentIndex < 4; ++apartmentIndex)
				{
					byte[] payload;
					if (apartmentIndex < decoderData.ApartmentDataList.Count)
					{
						ApartmentData apartmentData = decoderData.ApartmentDataList[apartmentIndex];
						payload = new byte[6]
						{
							(byte) DeviceTypeCode.Decoder, (byte) (4 - apartmentIndex), apartmentData.Code[0],
							apartmentData.Code[1], apartmentData.Code[2], apartmentData.Code[3]
						};
						// Buttons are appended in list order with no length check, so each button
						// array's length goes straight into the payload.
						for (int buttonIndex = 0; buttonIndex < apartmentData.CallButtonList.Count; ++buttonIndex)
							payload = payload.Concat(apartmentData.CallButtonList[buttonIndex]).ToArray();
						// Only apartments present in the list set flag bits. Absent apartments
						// leave their two bits at zero.
						flags |= (byte) ((apartmentData.MasterDoorPhoneAvailable ? 2 : 0) << apartmentIndex * 2);
						flags |= (byte) ((apartmentData.AlarmInterfaceAvailable ? 1 : 0) << apartmentIndex * 2);
					}
					else
						payload = new byte[6]
						{
							(byte) DeviceTypeCode.Decoder,
							(byte) (4 - apartmentIndex),
							0, 0,
							0, 0
						}
							.Concat(new byte[4]).Concat(new byte[4]).Concat(new byte[4]).Concat(new byte[4])
							.Concat(new byte[4]).Concat(new byte[4]).Concat(new byte[4]).ToArray();

					// An absent apartment's record is six header and code bytes plus seven zeroed
					// four-byte buttons, 34 bytes in all.
					sentFrame.AddPacket(new PacketData(DeviceOpCode.LoadRecordRequest, payload,
						DeviceOpCode.AckReply));
				}

				// Settings layout: type, record number 0, flags as two hex characters, TimerT1 and
				// TimerT2 as four hex characters each, the audio channel, then the four Code
				// bytes, 17 bytes in all.
				byte[] settingsPayload = new byte[13]
				{
					(byte) DeviceTypeCode.Decoder, 0,
					(byte) ((flags >> 4 & 15) + 48), (byte) ((flags & 15) + 48),
					(byte) ((decoderData.TimerT1 >> 12 & 15) + 48),
					(byte) ((decoderData.TimerT1 >> 8 & 15) + 48),
					(byte) ((decoderData.TimerT1 >> 4 & 15) + 48), (byte) ((decoderData.TimerT1 & 15) + 48),
					(byte) ((decoderData.TimerT2 >> 12 & 15) + 48),
					(byte) ((decoderData.TimerT2 >> 8 & 15) + 48),
					(byte) ((decoderData.TimerT2 >> 4 & 15) + 48), (byte) ((decoderData.TimerT2 & 15) + 48),
					decoderData.AudioChannel
				}.Concat(new byte[4]
				{
					decoderData.Code[0], decoderData.Code[1], decoderData.Code[2], decoderData.Code[3]
				}).ToArray();
				// Adding 7 turns values past '9' into 'A' to 'F'. Nibble 12 gives 60, then 67,
				// which is 'C'. Only bytes 2 to 11 are converted, so the audio channel and code
				// bytes are sent raw.
				for (int index = 2; index < 12; ++index)
				{
					if (settingsPayload[index] > 57)
						settingsPayload[index] += 7;
				}

				sentFrame.AddPacket(new PacketData(DeviceOpCode.LoadRecordRequest, settingsPayload,
					DeviceOpCode.AckReply));
				sentFrame.AddPacket(new PacketData(DeviceOpCode.DataBaseTransferEnd, new byte[0],
					DeviceOpCode.AckReply));
				result = ProtocolResult.Success;
			}
			catch (Exception ex)
			{
				Logger.LogProvider.WriteExceptionLog(ex);
				result = ProtocolResult.InvalidData;
			}

			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_End));
			return result;
		}

		/// <summary>
		/// Intercom write frame: transfer start, four door phone records numbered 4 down to 1,
		/// settings record 0, then DataBaseTransferEnd, each expecting AckReply.
		/// </summary>
		protected ProtocolResult encodeIntercomDataPackets(FrameData sentFrame, AbstractDeviceData deviceData)
		{
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_Begin));
			ProtocolResult result;
			try
			{
				IntercomData intercomData = (IntercomData) deviceData;
				sentFrame.AddPacket(new PacketData(DeviceOpCode.DataBaseTransferStart,
					new byte[2]
					{
						(byte) DeviceTypeCode.Intercom,
						Globals.INTERCOM_PACKET_RECORDS_COUNT
					}, DeviceOpCode.AckReply));
				for (int index = 0; index < 4; ++index)
				{
					byte[] payload;
					if (index < intercomData.DoorPhoneList.Count)
					{
						DoorPhoneIntData doorPhone = intercomData.DoorPhoneList[index];
						// A present door phone sends its button list as is after the two header
						// bytes. An absent one sends seven zero bytes instead.
						payload = new byte[2]
						{
							(byte) DeviceTypeCode.Intercom,
							(byte) (4 - index)
						}.Concat(doorPhone.CallButtonList).ToArray();
					}
					else
						payload = new byte[9]
						{
							(byte) DeviceTypeCode.Intercom,
							(byte) (4 - index),
							0,
							0, 0, 0, 0, 0, 0
						};

					sentFrame.AddPacket(new PacketData(DeviceOpCode.LoadRecordRequest, payload,
						DeviceOpCode.AckReply));
				}

				// Ids are masked to two bits, and the timers use the same four-hex-character
				// encoding as the decoder.
				byte[] settingsPayload = new byte[12]
				{
					(byte) DeviceTypeCode.Intercom, 0, (byte) (intercomData.ApartmentId & 3),
					(byte) (intercomData.Id & 3), (byte) ((intercomData.TimerT1 >> 12 & 15) + 48),
					(byte) ((intercomData.TimerT1 >> 8 & 15) + 48), (byte) ((intercomData.TimerT1 >> 4 & 15) + 48),
					(byte) ((intercomData.TimerT1 & 15) + 48), (byte) ((intercomData.TimerT2 >> 12 & 15) + 48),
					(byte) ((intercomData.TimerT2 >> 8 & 15) + 48), (byte) ((intercomData.TimerT2 >> 4 & 15) + 48),
					(byte) ((intercomData.TimerT2 & 15) + 48)
				};
				// The ids at bytes 2 and 3 are at most 3, so this step never changes them.
				for (int index = 2; index < 12; ++index)
				{
					if (settingsPayload[index] > 57)
						settingsPayload[index] += 7;
				}

				sentFrame.AddPacket(new PacketData(DeviceOpCode.LoadRecordRequest, settingsPayload,
					DeviceOpCode.AckReply));
				sentFrame.AddPacket(new PacketData(DeviceOpCode.DataBaseTransferEnd, new byte[0],
					DeviceOpCode.AckReply));
				result = ProtocolResult.Success;
			}
			catch (Exception ex)
			{
				Logger.LogProvider.WriteExceptionLog(ex);
				result = ProtocolResult.InvalidData;
			}

			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_End));
			return result;
		}

		/// <summary>
		/// Encodes once, then sends the whole frame up to PROTOCOL_MAX_RETRY times. Each retry
		/// starts again from the transfer-start packet.
		/// </summary>
		protected ProtocolResult internalWriteDevice<T>(T deviceData, DeviceTypeCode deviceType, EncodeDeviceDataPacketsDelegate encodeDelegate) where T : AbstractDeviceData
		{
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_Begin));
			ProtocolResult result = internalDeviceCheck(deviceType);
			if (result == ProtocolResult.Success)
			{
				var sendFrame = new FrameData();
				result = encodeDelegate.Invoke(sendFrame, deviceData);
				if (result == ProtocolResult.Success)
				{
					for (int index = 0; index < Globals.PROTOCOL_MAX_RETRY; ++index)
					{
						// A fresh receive frame per attempt keeps replies from a failed attempt
						// out of the next one.
						var receiveFrame = new FrameData();
						try
						{
							result = ExchangeFrameData(sendFrame, receiveFrame);
						}
						catch (Exception ex)
						{
							Logger.LogProvider.WriteExceptionLog(ex);
							result = ProtocolResult.InvalidData;
						}

						if (result == ProtocolResult.Success)
							break;
					}
				}
			}

			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_End));
			return result;
		}

		/// <summary>
		/// Sends each packet in order and waits for a reply whose opcode equals that packet's
		/// ExpectedOpCode, appending each match to receiveFrameData. Each packet may be resent up
		/// to PROTOCOL_MAX_RETRY times. The first packet that never gets a matching reply stops the
		/// frame, and its last result is returned. An empty send frame returns Unknown.
		/// </summary>
		protected ProtocolResult ExchangeFrameData(FrameData sendFrameData, FrameData receiveFrameData)
		{
			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_Begin));
			var result = ProtocolResult.Unknown;
			// Discards bytes left from earlier traffic, so a stale reply is not matched to this
			// frame's first packet.
			ClearReceive();
			int packetCount = sendFrameData.PacketList.Count;
			for (int packetIndex = 0; packetIndex < packetCount; ++packetIndex)
			{
				// Frame bytes are built once per packet and reused for every resend.
				byte[] buffer = SetFrame(sendFrameData.PacketList[packetIndex]);
				for (int attempt = 0; attempt < Globals.PROTOCOL_MAX_RETRY; ++attempt)
				{
					SendData(buffer);
					PacketData packetData = null;
					result = ReceiveFrame(ref packetData, Globals.PROTOCOL_WAIT_ANSWER_TIME);
					if (result == ProtocolResult.Success)
					{
						if (sendFrameData.PacketList[packetIndex].ExpectedOpCode == packetData.OpCode)
						{
							receiveFrameData.AddPacket(packetData);
							break;
						}

						Logger.LogProvider.WriteApplicationLog(string.Format(
							Resources.Tracing_MethodTrace_Format, GetType().Name, MethodBase.GetCurrentMethod().Name,
							string.Format(Resources.Tracing_ProtocolOpCode_Format,
								sendFrameData.PacketList[packetIndex].ExpectedOpCode, packetData.OpCode)));
						// A well-formed reply with the wrong opcode counts as a failure, so the
						// same packet is sent again.
						result = ProtocolResult.InvalidData;
					}
					else if (result == ProtocolResult.NakReceived || result == ProtocolResult.ChecksumFail)
					{
						// Like every other failure, including DeviceLost on timeout, this is only
						// logged, and the packet is resent while attempts remain.
						Logger.LogProvider.WriteApplicationLog(string.Format(
							Resources.Tracing_MethodTrace_Format, GetType().Name, MethodBase.GetCurrentMethod().Name,
							string.Format(Resources.Tracing_ProtocolResult_Format, result, attempt)));
					}
					else
					{
						Logger.LogProvider.WriteApplicationLog(string.Format(
							Resources.Tracing_MethodTrace_Format, GetType().Name, MethodBase.GetCurrentMethod().Name,
							string.Format(Resources.Tracing_ProtocolResult_Format, result, attempt)));
					}
				}

				if (result != ProtocolResult.Success)
					break;
			}

			Logger.LogProvider.WriteApplicationLog(string.Format(Resources.Tracing_MethodTrace_Format, GetType().Name,
				MethodBase.GetCurrentMethod().Name, Resources.Tracing_Method_End));
			return result;
		}

		/// <summary>
		/// Polls 50 times with 20 ms pauses, so a reply has about one second to end with byte 0xF3.
		/// Without it the result is DeviceLost.
		/// </summary>
		protected ProtocolResult ReceiveFrame(ref PacketData packet, int timeout)
		{
			ProtocolResult result;
			// Holds at most 41 bytes. When it is full, writing restarts at position 0, so only the
			// bytes written after the wrap reach GetFrame.
			byte[] frameBuffer = new byte[41];
			int index = 0;
			bool frameComplete = false;
			for (int poll = 0; poll < 50; ++poll)
			{
				Thread.Sleep(Globals.PROTOCOL_RECEIVE_SLEEPTIME);
				// Checks the socket's pending byte count instead of blocking on a read.
				int available = GetClient().Client.Available;
				if (available > 0)
				{
					byte[] buffer = ReceiveData(available);
					for (int i = 0; i < available; ++i)
					{
						if (index > 40)
							index = 0;
						frameBuffer[index++] = buffer[i];
					}

					// A frame counts as complete only when the last byte read so far is the end
					// byte 0xF3.
					if (frameBuffer[index - 1] == Globals.PROTOCOL_END_OF_FRAME_TAG)
					{
						frameComplete = true;
						break;
					}
				}
			}

			if (frameComplete)
			{
				// Trims the buffer to the bytes actually received, so GetFrame can locate the
				// checksum and end byte from the end.
				Array.Resize(ref frameBuffer, index);
				result = GetFrame(frameBuffer, ref packet);
			}
			else
				result = ProtocolResult.DeviceLost;

			return result;
		}

		/// <summary>
		/// Does nothing when not connected. A send exception is logged but not reported, so the
		/// caller sees the problem only as a missing reply.
		/// </summary>
		protected void SendData(byte[] buffer)
		{
			try
			{
				BluetoothClient client = GetClient();
				if (!client.Connected)
					return;
				// The Microsoft stack writes through the raw socket. Every other StackType,
				// including UnsupportedStack, uses the network stream.
				if (StackType == BluetoothStackType.MicrosoftStack)
					client.Client.Send(buffer);
				else
					client.GetStream().Write(buffer, 0, buffer.Length);
			}
			catch (Exception ex)
			{
				Logger.LogProvider.WriteExceptionLog(ex);
			}
		}

		/// <summary>
		/// Always returns an array of the requested length. If not connected, or if the read fails
		/// or returns fewer bytes, the remaining bytes stay zero.
		/// </summary>
		protected byte[] ReceiveData(int len)
		{
			byte[] buffer = new byte[len];
			try
			{
				BluetoothClient client = GetClient();
				if (client.Connected)
				{
					if (StackType == BluetoothStackType.MicrosoftStack)
						client.Client.Receive(buffer);
					else
						client.GetStream().Read(buffer, 0, len);
				}
			}
			catch (Exception ex)
			{
				Logger.LogProvider.WriteExceptionLog(ex);
			}

			return buffer;
		}

		/// <summary>
		/// Reads and discards whatever is pending, and does nothing when no bytes are available.
		/// </summary>
		protected void ClearReceive()
		{
			int available = GetClient().Available;
			if (available <= 0)
				return;
			ReceiveData(available);
		}

		/// <summary>
		/// XOR of every byte except the last three (the two checksum characters and the end byte),
		/// so start, length, opcode and payload are covered. For example, bytes 1, 2 and 3 give 0.
		/// </summary>
		protected byte ComputeChecksum(byte[] buffer)
		{
			byte checksum = 0;
			for (int index = 0; index < buffer.Length - 3; ++index)
			{
				checksum ^= buffer[index];
			}

			return checksum;
		}

		/// <summary>
		/// Takes the low nibble of each received checksum character, high one first, and compares
		/// the result with the recomputed XOR.
		/// </summary>
		protected bool ValidateChecksum(byte[] frameBytes)
		{
			byte checksum = ComputeChecksum(frameBytes);
			return (byte) ((frameBytes[frameBytes.Length - 3] & 15) << 4 |
			               frameBytes[frameBytes.Length - 2] & 15) == checksum;
		}

		/// <summary>
		/// A frame is start byte 0xF2, length byte, opcode, payload, two checksum characters and end
		/// byte 0xF3, so it is always six bytes longer than the payload. A two-byte payload gives an
		/// 8-byte frame.
		/// </summary>
		protected byte[] SetFrame(PacketData packet)
		{
			int payloadLength = packet.Payload != null ? packet.Payload.Length : 0;
			byte[] buffer = new byte[payloadLength + Globals.FRAME_CONTROLBYTES_LEN];
			buffer[0] = Globals.PROTOCOL_START_OF_FRAME_TAG;
			// The length byte is the payload length plus 3 plus 80, so a two-byte payload gives
			// 85. GetFrame subtracts the same 83.
			buffer[1] = (byte) (payloadLength + 3 + 80);
			buffer[Globals.FRAME_OPCODE_INDEX] = (byte) packet.OpCode;
			if (packet.Payload != null)
			{
				for (int index = 0; index < payloadLength; ++index)
					buffer[3 + index] = packet.Payload[index];
			}

			byte checksum = ComputeChecksum(buffer);
			// Each checksum nibble is ORed with 48, so a checksum of 0xA5 is sent as 58 and 53.
			// Nibbles above 9 become characters past '9', not hex letters.
			buffer[3 + payloadLength] = (byte) ((checksum & 240) >> 4 | 48);
			buffer[3 + payloadLength + 1] = (byte) (checksum & 15 | 48);
			buffer[buffer.Length - 1] = Globals.PROTOCOL_END_OF_FRAME_TAG;
			return buffer;
		}

		/// <summary>
		/// Checks size, start and end bytes, checksum, declared length and opcode, in that order. A
		/// NackReply becomes NakReceived, and any other known opcode yields a packet whose
		/// ExpectedOpCode is Unknown.
		/// </summary>
		protected ProtocolResult GetFrame(byte[] frameBytes, ref PacketData packet)
		{
			ProtocolResult result;
			if (frameBytes.Length < Globals.FRAME_CONTROLBYTES_LEN)
				result = ProtocolResult.InvalidData;
			else if (frameBytes[0] == Globals.PROTOCOL_START_OF_FRAME_TAG &&
			         frameBytes[frameBytes.Length - 1] == Globals.PROTOCOL_END_OF_FRAME_TAG)
			{
				if (!ValidateChecksum(frameBytes))
				{
					result = ProtocolResult.ChecksumFail;
				}
				else
				{
					int len = frameBytes[1] - 80 - 3;
					DeviceOpCode code = (DeviceOpCode) frameBytes[Globals.FRAME_OPCODE_INDEX];
					// The declared length must fit between header and trailer. A smaller value is
					// accepted, and the extra bytes before the checksum are ignored.
					if (len < 0 || len > frameBytes.Length - Globals.FRAME_CONTROLBYTES_LEN)
					{
						result = ProtocolResult.InvalidData;
					}
					else if (code == DeviceOpCode.Unknown)
					{
						result = ProtocolResult.InvalidData;
					}
					else if (code == DeviceOpCode.NackReply)
					{
						result = ProtocolResult.NakReceived;
					}
					else
					{
						byte[] payload = new byte[len];
						Array.Copy(frameBytes, 3, payload, 0, len);
						packet = new PacketData(code, payload, DeviceOpCode.Unknown);
						result = ProtocolResult.Success;
					}
				}
			}
			else
				result = ProtocolResult.InvalidData;

			return result;
		}

		/// <summary>
		/// Fills the given data object from a received frame of records.
		/// </summary>
		protected delegate ProtocolResult DecodeDeviceDataPacketsDelegate(
			AbstractDeviceData deviceData, FrameData receivedFrame);

		/// <summary>
		/// Appends the complete write sequence for the given data to the frame.
		/// </summary>
		protected delegate ProtocolResult EncodeDeviceDataPacketsDelegate(
			FrameData sentFrame, AbstractDeviceData deviceData);
	}
}
