/*
 * Base for service classes. It offers shortcuts that build OperationResult values for success,
 * plain failure, failure with a FailReason, and failure with detail messages.
 */
using System.Collections.Generic;
using ZENLANIX.System.Enums;
using ZENLANIX.System.Operation;

namespace ZENLANIX.System.Data.Services
{
    public abstract class BusinessService
    {
        protected IOperationResult CreateSuccessfullOperationResult() { return new OperationResult(true, OperationStatus.Success); }
        protected IOperationResult CreateFailedOperationResult() { return new OperationResult(false, OperationStatus.Failed); }
        protected IOperationResult CreateFailedOperationResult(FailReason reason) { return new OperationResult(false, OperationStatus.Failed, reason); }
        protected IOperationResult CreateFailedOperationResult(FailReason reason, IList<string> details) { return new OperationResult(false, OperationStatus.Failed, reason, details); }
        /// <summary>
        /// Validation results are failures tagged FailReason.Validation, and they can carry a list
        /// such as a BusinessObject's ValidationErrors as details.
        /// </summary>
        protected IOperationResult CreateValidationOperationResult(IList<string> details) { return CreateFailedOperationResult(FailReason.Validation, details); }
    }
}
