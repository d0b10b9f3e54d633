/*
 * Converts domain entities from a tree of sites, blocks, stairs, apartments and devices into the
 * matching Bo types, through a single AutoMapper configuration that the static constructor builds
 * before any overload first runs. Each public overload forwards to one generic helper with fixed
 * source and target types, and AutoMapper does the member copying. Parent links are followed
 * upward, so mapping one object can also map its ancestors. Those ancestors come back as the Bo
 * subtype that matches their runtime type.
 */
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
			// The configuration is process-wide static state, so every caller of AutoMapper.Mapper
			// in the process shares these maps.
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

				// AutoMapper matches members by name, so Parent is filled from ParentEntity only
				// because of these explicit ForMember calls.
				cfg.CreateMap<Block, BlockBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity));

				cfg.CreateMap<Stair, StairBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity));

				cfg.CreateMap<Decoder, DecoderBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity));

				cfg.CreateMap<Villa, VillaBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity));

				cfg.CreateMap<Lift, LiftBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity));

				cfg.CreateMap<Gateway, GatewayBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity));

				cfg.CreateMap<Apartment, ApartmentBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity))
					.ForMember(target => target.FromDevice, opt => opt.MapFrom(src => false));

				cfg.CreateMap<DoorPhoneInt, DoorPhoneIntBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity))
					.ForMember(target => target.FromDevice, opt => opt.MapFrom(src => false));

				cfg.CreateMap<DoorPhone, DoorPhoneBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity));

				cfg.CreateMap<Intercom, IntercomBo>()
					.ForMember(target => target.Parent, opt => opt.MapFrom(src => src.ParentEntity));
				// Site has no ParentEntity override, so SiteBo is filled by name matching alone.
				cfg.CreateMap<Site, SiteBo>();
				// Parents point back up the tree, so each source object maps to one Bo instance.
				cfg.ForAllMaps((typeMap, map) => map.PreserveReferences());
			});
		}

		/// <summary>
		/// The constraints limit the helper to the entity/Bo hierarchy. The explicit type arguments
		/// select the exact map, for example Block to BlockBo, rather than leaving the choice to
		/// inference.
		/// </summary>
		private static TDest Map<TSource, TDest>(TSource source) where TSource : IperVoiceObject where TDest : IperVoiceObjectBo
		{
			return AutoMapper.Mapper.Map<TSource, TDest>(source);
		}

		#endregion Private methods

		#region Public methods

		/// <summary>
		/// Overload resolution uses the argument's compile-time type, so an entity held as its
		/// concrete class picks the matching map.
		/// </summary>
		public static SiteBo ToBusinessObject(Site entity)
		{
			return Map<Site, SiteBo>(entity);
		}

		public static BlockBo ToBusinessObject(Block entity)
		{
			return Map<Block, BlockBo>(entity);
		}

		public static StairBo ToBusinessObject(Stair entity)
		{
			return Map<Stair, StairBo>(entity);
		}

		public static DecoderBo ToBusinessObject(Decoder entity)
		{
			return Map<Decoder, DecoderBo>(entity);
		}

		public static VillaBo ToBusinessObject(Villa entity)
		{
			return Map<Villa, VillaBo>(entity);
		}

		public static DoorPhoneBo ToBusinessObject(DoorPhone entity)
		{
			return Map<DoorPhone, DoorPhoneBo>(entity);
		}

		public static DoorPhoneIntBo ToBusinessObject(DoorPhoneInt entity)
		{
			return Map<DoorPhoneInt, DoorPhoneIntBo>(entity);
		}

		public static IntercomBo ToBusinessObject(Intercom entity)
		{
			return Map<Intercom, IntercomBo>(entity);
		}

		/// <summary>
		/// Like DoorPhoneInt, the returned ApartmentBo always has FromDevice set to false by its
		/// map.
		/// </summary>
		public static ApartmentBo ToBusinessObject(Apartment entity)
		{
			return Map<Apartment, ApartmentBo>(entity);
		}

		public static LiftBo ToBusinessObject(Lift entity)
		{
			return Map<Lift, LiftBo>(entity);
		}

		public static GatewayBo ToBusinessObject(Gateway entity)
		{
			return Map<Gateway, GatewayBo>(entity);
		}

		#endregion Public methods
	}
}
