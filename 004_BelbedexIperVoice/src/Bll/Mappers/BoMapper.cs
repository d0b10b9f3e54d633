using Belbedex.IperVoice.Bll.Bo;
using Belbedex.IperVoice.Domain;

namespace Belbedex.IperVoice.Bll.Mappers
{
	public static class BoMapper
	{
		#region Private methods

		/// <summary>
		/// Registers the map on every call, so any pair can be mapped without setup elsewhere. The
		/// map goes into AutoMapper's static configuration, which every overload in this class
		/// shares.
		/// </summary>
		private static TDest Map<TSource, TDest>(TSource source) where TSource : IperVoiceObject where TDest : IperVoiceObjectBo
		{
			AutoMapper.Mapper.CreateMap<TSource, TDest>();
			TDest result = AutoMapper.Mapper.Map<TSource, TDest>(source);

			return result;
		}

		#endregion Private methods

		#region Public methods

		public static SiteBo ToBusinessObject(Site entity)
		{
			// The base map with Include lets a member typed as IperVoiceObject map to the Bo
			// matching its runtime type. Without it, Parent would become a bare IperVoiceObjectBo.
			AutoMapper.Mapper.CreateMap<IperVoiceObject, IperVoiceObjectBo>()
				.Include<Block, BlockBo>()
				.Include<Stair, StairBo>()
				.Include<Decoder, DecoderBo>()
				.Include<Villa, VillaBo>()
				.Include<Lift, LiftBo>()
				.Include<Gateway, GatewayBo>()
				.Include<Apartment, ApartmentBo>()
				.Include<DoorPhoneInt, DoorPhoneIntBo>()
				.Include<DoorPhone, DoorPhoneBo>()
				.Include<Intercom, IntercomBo>();

			AutoMapper.Mapper.CreateMap<Block, BlockBo>()
				.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

			AutoMapper.Mapper.CreateMap<Stair, StairBo>()
				.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

			AutoMapper.Mapper.CreateMap<Decoder, DecoderBo>()
				.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

			AutoMapper.Mapper.CreateMap<Villa, VillaBo>()
				.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

			AutoMapper.Mapper.CreateMap<Lift, LiftBo>()
				.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

			AutoMapper.Mapper.CreateMap<Gateway, GatewayBo>()
				.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

			AutoMapper.Mapper.CreateMap<Apartment, ApartmentBo>()
				.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null))
				.ForMember(target => target.FromDevice, opt => opt.UseValue(false));

			AutoMapper.Mapper.CreateMap<DoorPhoneInt, DoorPhoneIntBo>()
				.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null))
				.ForMember(target => target.FromDevice, opt => opt.UseValue(false));

			AutoMapper.Mapper.CreateMap<DoorPhone, DoorPhoneBo>()
				.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

			AutoMapper.Mapper.CreateMap<Intercom, IntercomBo>()
				.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

			// All child maps above must be registered before this call, or nested children of the
			// site cannot be mapped.
			SiteBo result = Map<Site, SiteBo>(entity);

			return result;
		}

		public static BlockBo ToBusinessObject(Block entity)
		{
			// Registers the child map as well, so the Stair objects nested under the block can be
			// mapped.
			AutoMapper.Mapper.CreateMap<Block, BlockBo>();

			AutoMapper.Mapper.CreateMap<Stair, StairBo>();

			BlockBo result = Map<Block, BlockBo>(entity);

			return result;
		}

		public static StairBo ToBusinessObject(Stair entity)
		{
			// Registers the map for each child kind a stair can hold before mapping the stair.
			AutoMapper.Mapper.CreateMap<Decoder, DecoderBo>();

			AutoMapper.Mapper.CreateMap<Villa, VillaBo>();

			AutoMapper.Mapper.CreateMap<Lift, LiftBo>();

			AutoMapper.Mapper.CreateMap<Gateway, GatewayBo>();

			StairBo result = Map<Stair, StairBo>(entity);

			return result;
		}

		public static DecoderBo ToBusinessObject(Decoder entity)
		{
			// Registers the map for apartments nested under the decoder.
			AutoMapper.Mapper.CreateMap<Apartment, ApartmentBo>();

			DecoderBo result = Map<Decoder, DecoderBo>(entity);

			return result;
		}

		public static VillaBo ToBusinessObject(Villa entity)
		{
			AutoMapper.Mapper.CreateMap<Apartment, ApartmentBo>();

			VillaBo result = Map<Villa, VillaBo>(entity);

			return result;
		}

		public static DoorPhoneBo ToBusinessObject(DoorPhone entity)
		{
			DoorPhoneBo result = Map<DoorPhone, DoorPhoneBo>(entity);

			return result;
		}

		public static DoorPhoneIntBo ToBusinessObject(DoorPhoneInt entity)
		{
			DoorPhoneIntBo result = Map<DoorPhoneInt, DoorPhoneIntBo>(entity);

			return result;
		}

		public static IntercomBo ToBusinessObject(Intercom entity)
		{
			// Registers the map for door phones nested under the intercom.
			AutoMapper.Mapper.CreateMap<DoorPhoneInt, DoorPhoneIntBo>();

			IntercomBo result = Map<Intercom, IntercomBo>(entity);

			return result;
		}

		public static ApartmentBo ToBusinessObject(Apartment entity)
		{
			// Registers maps for both door phone kinds nested under the apartment.
			AutoMapper.Mapper.CreateMap<DoorPhoneInt, DoorPhoneIntBo>();
			AutoMapper.Mapper.CreateMap<DoorPhone, DoorPhoneBo>();

			ApartmentBo result = Map<Apartment, ApartmentBo>(entity);

			return result;
		}

		public static LiftBo ToBusinessObject(Lift entity)
		{
			LiftBo result = Map<Lift, LiftBo>(entity);

			return result;
		}

		public static GatewayBo ToBusinessObject(Gateway entity)
		{
			GatewayBo result = Map<Gateway, GatewayBo>(entity);

			return result;
		}

		#endregion Public methods
	}
}
