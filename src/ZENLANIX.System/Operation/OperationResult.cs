/*
 * Holds an operation outcome that is set once through a constructor and exposed through read-only
 * properties. Every public constructor funnels into one initialiser, and omitted arguments come
 * from the field defaults.
 */
using System;
using System.Collections.Generic;
using ZENLANIX.System.Enums;

namespace ZENLANIX.System.Operation
{
    public class OperationResult : IOperationResult
    {
        #region Private Fields

        private bool _isSuccesfull;
        private OperationStatus _status = OperationStatus.NotExecuted;
        private FailReason _reason;
        /// <summary>
        /// Field initialisers run before constructor bodies, so constructors without a details
        /// argument pass this fresh empty list and the reason's default, None.
        /// </summary>
        private IList<String> _details = new List<String>();

        #endregion

        #region Constructors

        private OperationResult() { }

        public OperationResult(bool isSuccessfull, OperationStatus status)
        {
            InitOperationResult(isSuccessfull, status, _reason, _details);
        }

        public OperationResult(bool isSuccessfull, OperationStatus status, FailReason reason)
        {
            InitOperationResult(isSuccessfull, status, reason, _details);
        }

        /// <summary>
        /// The given list is stored by reference, not copied, so later changes by the caller show
        /// in Details; a null list makes Details null.
        /// </summary>
        public OperationResult(bool isSuccessfull, OperationStatus status, FailReason reason, IList<String> details)
        {
            InitOperationResult(isSuccessfull, status, reason, details);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Stores the success flag and status as given, with no check that they agree; for example,
        /// true with Failed is kept as is.
        /// </summary>
        void InitOperationResult(bool isSuccessfull, OperationStatus status, FailReason reason, IList<String> details)
        {
            _isSuccesfull = isSuccessfull;
            _status = status;
            _reason = reason;
            _details = details;
        }

        #endregion

        #region IOperationResult Members

        public OperationStatus Status
        {
            get { return _status; }
        }

        public bool IsOperationSuccessfull
        {
            get { return _isSuccesfull; }
        }

        public FailReason FailReason
        {
            get { return _reason; }
        }

        public IList<string> Details
        {
            get { return _details; }
        }

        #endregion
    }
}
