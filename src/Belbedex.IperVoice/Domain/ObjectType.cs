/*
 * Names the kinds of installation object by int code, each tagged with an English description and
 * a key made of ObjectType_ plus the member name.
 */
using ZENLANIX.System.Attributes;

namespace Belbedex.IperVoice.Domain {
	/// <summary>
	/// The codes here are spaced out and differ from the subdescriptor bytes in
	/// ConfigurationFileConstants, so casting the villa subdescriptor 36 directly gives Lift, not
	/// Villa.
	/// </summary>
	public enum ObjectType : int {
		[LocalizableDescription("Site", "ObjectType_Site")]
		Site = 16,
		[LocalizableDescription("Block", "ObjectType_Block")]
		Block = 18,
		[LocalizableDescription("Stair", "ObjectType_Stair")]
		Stair = 20,
		[LocalizableDescription("Decoder", "ObjectType_Decoder")]
		Decoder = 32,
		[LocalizableDescription("Villa", "ObjectType_Villa")]
		Villa = 33,
		[LocalizableDescription("Gateway", "ObjectType_Gateway")]
		Gateway = 34,
		[LocalizableDescription("Lift", "ObjectType_Lift")]
		Lift = 36,
		[LocalizableDescription("Apartment", "ObjectType_Apartment")]
		Apartment = 48,
		[LocalizableDescription("DoorPhone", "ObjectType_DoorPhone")]
		DoorPhone = 64,
		[LocalizableDescription("Intercom", "ObjectType_Intercom")]
		Intercom = 66,
		[LocalizableDescription("DoorPhoneInt", "ObjectType_DoorPhoneInt")]
		DoorPhoneInt = 80,
		/// <summary>
		/// Unknown is -1, below every other code, which the int base type allows.
		/// </summary>
		[LocalizableDescription("Unknown", "ObjectType_Unknown")]
		Unknown = -1
	}
}
