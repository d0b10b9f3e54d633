/*
 * Declares the read-only outcome of an operation: status, success flag, failure reason and detail
 * messages.
 */
using System;
using System.Collections.Generic;
using ZENLANIX.System.Enums;

namespace ZENLANIX.System.Operation
{
    public interface IOperationResult
    {
        OperationStatus Status { get; }
        bool IsOperationSuccessfull { get; }
        FailReason FailReason { get; }
        IList<String> Details { get; }
    }
}
