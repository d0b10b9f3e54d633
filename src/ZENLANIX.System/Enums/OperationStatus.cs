/*
 * Enumerates operation outcomes: Failed is -1, Success 0, NotExecuted 1.
 */
namespace ZENLANIX.System.Enums
{
    public enum OperationStatus
    {
        Failed = -1,
        Success = 0,
        NotExecuted = 1
    }
}
