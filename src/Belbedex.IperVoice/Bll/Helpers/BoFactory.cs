/*
 * Creates an empty node of any concrete BoBase type that has a public parameterless constructor.
 */
using Belbedex.IperVoice.Bll.Bo;

namespace Belbedex.IperVoice.Bll.Helpers
{
    public static class BoFactory
    {
        public static T GetBo<T>() where T : BoBase, new()
        {
            return new T();
        }
    }
}
