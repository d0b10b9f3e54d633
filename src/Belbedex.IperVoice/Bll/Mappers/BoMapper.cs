using Belbedex.IperVoice.Bll.Bo;
using Belbedex.IperVoice.Domain;

namespace Belbedex.IperVoice.Bll.Mappers
{
	public static class BoMapper
	{
		#region Private methods

		/// <summary>
		/// Every map lives in AutoMapper's static configuration, built once here and shared by every
		/// overload in this class.
		/// </summary>
		static BoMapper()
		{
			AutoMapper.Mapper.Initialize(cfg =>
			{
				// The base map with Include lets a member typed as IperVoiceObject map to the Bo
				// matching its runtime type. Without it, Parent would become a bare IperVoiceObjectBo.
				cfg.CreateMap<IperVoiceObject, IperVoiceObjectBo>()
					.Include<Site, SiteBo>()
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

				cfg.CreateMap<Block, BlockBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

				cfg.CreateMap<Stair, StairBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

				cfg.CreateMap<Decoder, DecoderBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

				cfg.CreateMap<Villa, VillaBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

				cfg.CreateMap<Lift, LiftBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

				cfg.CreateMap<Gateway, GatewayBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

				cfg.CreateMap<Apartment, ApartmentBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null))
					.ForMember(target => target.FromDevice, opt => opt.MapFrom(src => false));

				cfg.CreateMap<DoorPhoneInt, DoorPhoneIntBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null))
					.ForMember(target => target.FromDevice, opt => opt.MapFrom(src => false));

				cfg.CreateMap<DoorPhone, DoorPhoneBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));

				cfg.CreateMap<Intercom, IntercomBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity ?? (IperVoiceObject)null));
				cfg.CreateMap<Site, SiteBo>();
				// Parents point back up the tree, so each source object maps to one Bo instance.
				cfg.ForAllMaps((typeMap, map) => map.PreserveReferences());
			});
		}

		private static TDest Map<TSource, TDest>(TSource source) where TSource : IperVoiceObject where TDest : IperVoiceObjectBo
		{
			TDest result = AutoMapper.Mapper.Map<TSource, TDest>(source);

			return result;
		}

		#endregion Private methods

		#region Public methods

		public static SiteBo ToBusinessObject(Site entity)
		{
			SiteBo result = Map<Site, SiteBo>(entity);

			return result;
		}

		public static BlockBo ToBusinessObject(Block entity)
		{
			BlockBo result = Map<Block, BlockBo>(entity);

			return result;
		}

		public static StairBo ToBusinessObject(Stair entity)
		{
			StairBo result = Map<Stair, StairBo>(entity);

			return result;
		}

		public static DecoderBo ToBusinessObject(Decoder entity)
		{
			DecoderBo result = Map<Decoder, DecoderBo>(entity);

			return result;
		}

		public static VillaBo ToBusinessObject(Villa entity)
		{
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
			IntercomBo result = Map<Intercom, IntercomBo>(entity);

			return result;
		}

		public static ApartmentBo ToBusinessObject(Apartment entity)
		{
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
