/*
 * Names the kinds of call target, each tagged with an English description and a key made of
 * CallType_ plus the member name.
 */
using ZENLANIX.System.Attributes;

namespace Belbedex.IperVoice.Domain {
	public enum CallType : int {
		[LocalizableDescription("All Switchboard", "CallType_AllSwitchboard")]
		AllSwitchboard = 0,
		[LocalizableDescription("Competence Switchboard", "CallType_CompetenceSwitchboard")]
		CompetenceSwitchboard = 1,
		[LocalizableDescription("Specific Switchboard Switchboard", "CallType_SpecificSwitchboard")]
		SpecificSwitchboard = 2,
		[LocalizableDescription("Apartment", "CallType_Apartment")]
		Apartment = 3,
		[LocalizableDescription("Intercom", "CallType_Intercom")]
		Intercom = 4,
		[LocalizableDescription("VoIP Phone", "CallType_VoipPhone")]
		VoipPhone = 5,
		/// <summary>
		/// None is 255 rather than the next number after 5, so it stays apart from the 0 to 5 run.
		/// </summary>
		[LocalizableDescription("Not associated", "CallType_None")]
		None = 255
	}
}
