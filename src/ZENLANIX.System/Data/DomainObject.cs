/*
 * Root of serializable domain types; SafeTrim strips trailing spaces only and passes null and
 * empty strings through unchanged.
 */
using System;

namespace ZENLANIX.System.Data
{
    [Serializable]
    public abstract class DomainObject
    {

        public virtual bool IsEmpty { get; set; }

        protected string SafeTrim(string value)
        {
            return string.IsNullOrEmpty(value) ? value : value.TrimEnd(' ');
        }

    }
}
