using AutoMapper;

namespace Belbedex.IperVoice.Bll.Mappers
{
    /// <summary>
    /// Member value resolver in the form the resolvers of this folder are written: the value comes
    /// from the source object alone, through ResolveCore.
    /// </summary>
    public abstract class ValueResolver<TSource, TDestMember> : IValueResolver<TSource, object, TDestMember>
    {
        public TDestMember Resolve(TSource source, object destination, TDestMember destMember, ResolutionContext context)
        {
            return ResolveCore(source);
        }

        protected abstract TDestMember ResolveCore(TSource source);
    }
}
