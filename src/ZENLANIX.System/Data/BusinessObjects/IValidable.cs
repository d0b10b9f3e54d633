/*
 * Declares objects that check themselves and expose the resulting error messages.
 */
using System;
namespace ZENLANIX.System.Data.BusinessObjects
{
    public interface IValidable
    {
        bool Validate();
        global::System.Collections.Generic.IList<String> ValidationErrors { get; }
    }
}
