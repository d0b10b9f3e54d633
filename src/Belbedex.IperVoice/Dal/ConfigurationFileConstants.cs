/*
 * Fixed byte codes for record, set and mount descriptors, plus the subdescriptor codes for sites,
 * blocks, stairs, apartments, doorphones, decoders, intercoms, villas, lifts and gateways.
 */
namespace Belbedex.IperVoice.Dal {
	/// <summary>
	/// Definition of the constant parameters used by the configuration file parser.
	/// </summary>
	public static class ConfigurationFileConstants {
		/// <summary>
		/// These are const, so their values are copied into calling assemblies at build time, and
		/// changing one means rebuilding those callers.
		/// </summary>
		public const byte RECORD_DESCRIPTOR_CODE = 244;
		public const byte SET_DESCRIPTOR_CODE = 242;
		public const byte MOUNT_DESCRIPTOR_CODE = 243;
		public const byte SITE_SUBDESCRIPTOR_CODE = 1;
		public const byte BLOCK_SUBDESCRIPTOR_CODE = 2;
		public const byte STAIR_SUBDESCRIPTOR_CODE = 3;
		public const byte APARTMENT_SUBDESCRIPTOR_CODE = 5;
		public const byte DOORPHONEAPT_SUBDESCRIPTOR_CODE = 6;
		public const byte DOORPHONEINT_SUBDESCRIPTOR_CODE = 7;
		public const byte DECODER_SUBDESCRIPTOR_CODE = 20;
		public const byte INTERCOM_SUBDESCRIPTOR_CODE = 22;
		public const byte VILLA_SUBDESCRIPTOR_CODE = 36;
		public const byte LIFT_SUBDESCRIPTOR_CODE = 52;
		public const byte GATEWAY_SUBDESCRIPTOR_CODE = 68;
	}
}
