/*
 * Serializable call-button descriptions: an abstract base holds the call type, name and device
 * flag, and two subclasses add either a floor and apartment or a door phone. Every property has a
 * private setter, so values are fixed once the constructors run.
 */
using System;
using Belbedex.IperVoice.Domain;

namespace Belbedex.IperVoice.Bll
{
	[Serializable]
	public abstract class CallButton
	{
		#region Private constructors

		/// <summary>
		/// Being private, this constructor cannot be chained from subclasses, so each subclass must
		/// pass all base values through the protected constructor.
		/// </summary>
		private CallButton()
		{

		}

		#endregion Private constructors

		#region Protected constructors

		protected CallButton(CallType callType, string name, bool fromDevice)
		{
			CallType = callType;
			Name = name;
			FromDevice = fromDevice;
		}

		#endregion Protected constructors

		#region Public properties

		public CallType CallType { get; private set; }

		public string Name { get; private set; }

		public bool FromDevice { get; private set; }

		#endregion Public properties
	}

	[Serializable]
	public class CallAptButton : CallButton
	{
		#region Public constructors

		public CallAptButton(CallType callType, string name, string floor, string apartment, bool fromDevice)
			: base(callType, name, fromDevice)
		{
			Floor = floor;
			Apartment = apartment;
		}

		#endregion Public constructors

		#region Public properties

		public string Floor { get; private set; }

		public string Apartment { get; private set; }

		#endregion Public properties
	}

	[Serializable]
	public class CallIntButton : CallButton
	{
		#region Public constructors

		/// <summary>
		/// Nothing checks the strings here, so null or empty values are stored as given.
		/// </summary>
		public CallIntButton(CallType callType, string name, string doorPhone, bool fromDevice)
			: base(callType, name, fromDevice)
		{
			DoorPhone = doorPhone;
		}

		#endregion Public constructors

		#region Public properties

		public string DoorPhone { get; private set; }

		#endregion Public properties
	}
}
