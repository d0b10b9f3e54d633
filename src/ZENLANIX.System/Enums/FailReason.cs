/*
 * Enumerates why an operation failed, with None (0) meaning no failure.
 */
namespace ZENLANIX.System.Enums
{
    public enum FailReason
    {
        None = 0,
        Exception = 1,
        Validation = 2,
        Security = 3,
        BadData = 4
    }
}
