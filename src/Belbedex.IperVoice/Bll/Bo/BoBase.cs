/*
 * Base for tree nodes whose subclasses supply GetChildren and GetIconId. HasChildren goes through
 * GetChildren, so calling it also builds any child list that is cached lazily.
 */
using System;
using System.Collections.Generic;

namespace Belbedex.IperVoice.Bll.Bo
{
    [Serializable]
    public abstract class BoBase : IperVoiceObjectBo
    {
        protected IList<IperVoiceObjectBo> ChildrenList;

        public bool HasChildren()
        {
            var childrenList = GetChildren();
            return childrenList != null && childrenList.Count > 0;
        }

        public abstract string GetIconId();
        public abstract IList<IperVoiceObjectBo> GetChildren();
    }
}
