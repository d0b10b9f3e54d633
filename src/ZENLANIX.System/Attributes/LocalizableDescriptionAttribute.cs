/*
 * Attaches a display description and an optional resource key to an enum member, field, class or
 * struct. EnumExtensions reads it back by reflection. Only one is allowed per target, and it is
 * not inherited.
 */
using System;

namespace ZENLANIX.System.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class LocalizableDescriptionAttribute : Attribute
    {
        /// <summary>
        /// Chains to the two-argument form with an empty ResourceKey.
        /// </summary>
        public LocalizableDescriptionAttribute(string description) : this(description, string.Empty)
        {
        }

        public LocalizableDescriptionAttribute(string description, string resourceKey)
        {
            Description = description;
            ResourceKey = resourceKey;
        }

        public string Description { get; set; }

        public string ResourceKey { get; set; }
    }
}
