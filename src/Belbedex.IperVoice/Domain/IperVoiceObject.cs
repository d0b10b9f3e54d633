using System;
using ZENLANIX.System.Logging;
using Belbedex.IperVoice.Dal;

namespace Belbedex.IperVoice.Domain
{
    public abstract class IperVoiceObject
    {
        protected IperVoiceObject()
        {
            // Base state until a derived constructor assigns a type and a fresh id.
            ObjectType = ObjectType.Unknown;
            ObjectId = Guid.Empty;
        }

        /// <summary>
        /// Object type
        /// </summary>
        public ObjectType ObjectType { get; protected set; }

        /// <summary>
        /// Object id (newly created)
        /// </summary>
        public Guid ObjectId { get; protected set; }

        /// <summary>
        /// Parent of current object
        /// </summary>
        public IperVoiceObject ParentEntity { get; protected set; }

        /// <summary>
        /// Object name
        /// </summary>
        public string Name { set; get; }

        /// <summary>
        /// Only trailing spaces are removed; null and empty are returned as is.
        /// </summary>
        protected string SafeTrim(string value)
        {
            if (String.IsNullOrEmpty(value))
                return value;

            return value.TrimEnd(' ');
        }
    }
}
