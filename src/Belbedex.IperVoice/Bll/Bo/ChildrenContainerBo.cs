/*
 * Groups a list of nodes under one named node. The container takes the first child's parent as its
 * own parent and re-parents every child to itself, which inserts one extra level into the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Belbedex.IperVoice.Bll.Bo
{
    [Serializable]
    public class ChildrenContainerBo : BoBase
    {
        protected string RootName;
        protected string IconId;
        protected IList<IperVoiceObjectBo> Children;

        public ChildrenContainerBo(string rootName, string name, string iconId, IList<IperVoiceObjectBo> children)
        {
            ObjectId = Guid.NewGuid();
            RootName = rootName;
            Name = name;
            IconId = iconId;
            // The children list must hold at least one item, because indexing an empty list here
            // throws.
            Parent = children[0].Parent;
            // ToList runs the lambda at once, so every child is re-parented during construction;
            // the stored list is new, but its items are the same child objects.
            Children = children.Select(child =>
                                            {
                                                child.Parent = this;
                                                return child;
                                            }).ToList();
        }

        public string GetRootName()
        {
            return RootName;
        }

        public override string GetIconId()
        {
            return IconId;
        }

        public override IList<IperVoiceObjectBo> GetChildren()
        {
            return Children;
        }
    }
}
