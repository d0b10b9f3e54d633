/*
 * Root type of every tree node, holding identity, the Uri that subclasses derive from their codes,
 * a display name and the Parent link used to walk upward.
 */
using System;
using Belbedex.IperVoice.Domain;

namespace Belbedex.IperVoice.Bll.Bo
{
    [Serializable]
    public class IperVoiceObjectBo
    {
        public ObjectType ObjectType { get; protected set; }
        public Guid ObjectId { get; protected set; }
        public string Uri { get; protected set; }

        public string Name { get; set; }
        public IperVoiceObjectBo Parent { get; set; }
        public int DisplayIndex { get; set; }

        public static IperVoiceObjectBo GetParent(Type typeRequested, IperVoiceObjectBo bo)
        {
            // The walk starts at the parent, so bo itself is never returned. It matches the exact
            // runtime type only, and it returns null when no ancestor matches.
            for (var boIter = bo.Parent; boIter != null; boIter = boIter.Parent)
            {
                if (boIter.GetType() == typeRequested)
                    return boIter;
            }
            return null;
        }

        protected string SafeTrim(string value)
        {
            // Only trailing spaces are removed, and null or empty values pass through unchanged.
            return string.IsNullOrEmpty(value) ? value : value.TrimEnd(' ');
        }

        protected IperVoiceObjectBo()
        {
            ObjectId = Guid.Empty;
            Parent = null;
            DisplayIndex = -1;
        }
    }
}
