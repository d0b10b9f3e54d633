/*
 * Domain object base that adds an identifier of type T.
 */
using System;

namespace ZENLANIX.System.Data
{
    [Serializable]
    public abstract class DomainKeyObject<T> : DomainObject
    {
        public virtual T Id { get; set; }
    }
}
