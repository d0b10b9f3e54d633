/*
 * Declares objects carrying a settable integer version number.
 */
using System;

namespace ZENLANIX.System.Data
{
    public interface IVersionable
    {
        Int32 Version { get; set; }
    }
}
