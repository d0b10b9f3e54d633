/*
 * Reads LocalizableDescriptionAttribute, or any attribute, from an enum value's member by
 * reflection. When the attribute is absent, it falls back to the value's name.
 */
using System;
using ZENLANIX.System.Attributes;

namespace ZENLANIX.System
{
    public static class EnumExtensions
    {
        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            Type type = value.GetType();
            var memInfo = type.GetMember(value.ToString());
            // A value that is not a named member, such as a combination of flags, has no attributes.
            if (memInfo.Length == 0)
                return null;
            // Only attributes declared on the member itself are searched, and the first match is
            // taken.
            var attributes = memInfo[0].GetCustomAttributes(typeof(T), false);
            return attributes.Length > 0 ? (T)attributes[0] : null;
        }

        public static string ToResourceKey(this Enum value)
        {
            LocalizableDescriptionAttribute attribute = value.GetAttribute<LocalizableDescriptionAttribute>();
            return attribute == null ? value.ToString() : attribute.ResourceKey;
        }

        public static string ToDescription(this Enum value)
        {
            LocalizableDescriptionAttribute attribute = value.GetAttribute<LocalizableDescriptionAttribute>();
            // Example: for a member Blue with no attribute the result is "Blue". With
            // [LocalizableDescription("Deep blue", "Color_Blue")] it is "Deep blue", and
            // ToResourceKey gives "Color_Blue".
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
