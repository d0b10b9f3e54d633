/*
 * Chooses the form for a business object by key and resolves it, passing the object as the
 * "businessObject" argument.
 */
using ZENLANIX.System;
using Belbedex.IperVoice.Bll.Bo;
using IPerVoiceConfig.Forms;

namespace IPerVoiceConfig.Helpers
{
    public static class FormFactoryHelper
    {
        public static IBusinessObjectForm GetBusinessObjectForm(IperVoiceObjectBo bo)
        {
            // Uses the root name for an exact ChildrenContainerBo, else the type name, e.g. a
            // StairBo gives "StairBo_FormFactory".
            var key = string.Format("{0}_FormFactory", ((bo.GetType() == typeof (ChildrenContainerBo)) ? ((ChildrenContainerBo) bo).GetRootName() : bo.GetType().Name));

            return FactoryHelper.Resolve<IBusinessObjectForm>(key, new System.Collections.Generic.Dictionary<string, IperVoiceObjectBo> { { "businessObject", bo } });
        }
    }
}
