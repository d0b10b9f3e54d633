/*
 * AutoMapper value resolvers, one for each node type, that map a domain object's ParentEntity into
 * the matching business object. Each resolver casts ParentEntity to the expected domain type and
 * calls the static Mapper.Map. A map between that domain type and Bo type must therefore be
 * registered in the static configuration before it is used. A ParentEntity of another type makes
 * the cast throw InvalidCastException.
 */
using AutoMapper;
using Belbedex.IperVoice.Bll.Bo;
using Belbedex.IperVoice.Domain;

namespace Belbedex.IperVoice.Bll.Mappers
{
    public class ParentBlockResolver : ValueResolver<IperVoiceObject, BlockBo>
    {
        /// <summary>
        /// AutoMapper calls this with the whole source object rather than a member value, so the
        /// resolver reaches the parent on its own.
        /// </summary>
        protected override BlockBo ResolveCore(IperVoiceObject source)
        {
            // The result is a BlockBo that the mapping builds from the parent entity, not a node
            // taken from an existing tree, so its Parent and child lists come only from that
            // mapping.
            return Mapper.Map<Block, BlockBo>((Block) source.ParentEntity);
        }
    }

    public class ParentStairResolver : ValueResolver<IperVoiceObject, StairBo>
    {
        protected override StairBo ResolveCore(IperVoiceObject source)
        {
            return Mapper.Map<Stair, StairBo>((Stair) source.ParentEntity);
        }
    }

    public class ParentDecoderResolver : ValueResolver<IperVoiceObject, DecoderBo>
    {
        protected override DecoderBo ResolveCore(IperVoiceObject source)
        {
            return Mapper.Map<Decoder, DecoderBo>((Decoder) source.ParentEntity);
        }
    }

    public class ParentVillaResolver : ValueResolver<IperVoiceObject, VillaBo>
    {
        protected override VillaBo ResolveCore(IperVoiceObject source)
        {
            return Mapper.Map<Villa, VillaBo>((Villa)source.ParentEntity);
        }
    }

    public class ParentLiftResolver : ValueResolver<IperVoiceObject, LiftBo>
    {
        protected override LiftBo ResolveCore(IperVoiceObject source)
        {
            return Mapper.Map<Lift, LiftBo>((Lift)source.ParentEntity);
        }
    }

    public class ParentGatewayResolver : ValueResolver<IperVoiceObject, GatewayBo>
    {
        protected override GatewayBo ResolveCore(IperVoiceObject source)
        {
            return Mapper.Map<Gateway, GatewayBo>((Gateway)source.ParentEntity);
        }
    }
    
    public class ParentApartmentResolver : ValueResolver<IperVoiceObject, ApartmentBo>
    {
        protected override ApartmentBo ResolveCore(IperVoiceObject source)
        {
            return Mapper.Map<Apartment, ApartmentBo>((Apartment)source.ParentEntity);
        }
    }

    public class ParentDoorPhoneIntResolver : ValueResolver<IperVoiceObject, DoorPhoneIntBo>
    {
        protected override DoorPhoneIntBo ResolveCore(IperVoiceObject source)
        {
            return Mapper.Map<DoorPhoneInt, DoorPhoneIntBo>((DoorPhoneInt) source.ParentEntity);
        }
    }

    public class ParentDoorPhoneResolver : ValueResolver<IperVoiceObject, DoorPhoneBo>
    {
        protected override DoorPhoneBo ResolveCore(IperVoiceObject source)
        {
            return Mapper.Map<DoorPhone, DoorPhoneBo>((DoorPhone)source.ParentEntity);
        }
    }

    public class ParentIntercomResolver : ValueResolver<IperVoiceObject, IntercomBo>
    {
        protected override IntercomBo ResolveCore(IperVoiceObject source)
        {
            return Mapper.Map<Intercom, IntercomBo>((Intercom)source.ParentEntity);
        }
    }

    public class ParentSiteResolver : ValueResolver<IperVoiceObject, SiteBo>
    {
        protected override SiteBo ResolveCore(IperVoiceObject source)
        {
            return Mapper.Map<Site, SiteBo>((Site)source.ParentEntity);
        }
    }
}
