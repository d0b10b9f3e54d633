/*
 * Domain object that carries its own validation rules. Derived classes register BusinessRule
 * instances through AddRule, and Validate runs them against this object and collects their
 * messages.
 */
using System;
using System.Collections.Generic;
using ZENLANIX.System.Data.BusinessRules;

namespace ZENLANIX.System.Data.BusinessObjects
{
    [Serializable]
    public abstract class BusinessObject : DomainObject, IValidable
    {
        private readonly IList<BusinessRule> businessRules = new List<BusinessRule>();
        private readonly IList<string> validationErrors = new List<string>();

        protected void AddRule(BusinessRule rule)
        {
            businessRules.Add(rule);
        }

        public IList<string> ValidationErrors { get { return validationErrors; } }

        public bool Validate()
        {
            bool result = true;

            // Cleared first so the messages reflect only this run. Every rule runs even after one
            // fails, so messages follow rule order, and an object with no rules is valid.
            validationErrors.Clear();
            foreach (BusinessRule rule in businessRules)
            {
                if (!rule.Validate(this))
                {
                    result = false;
                    validationErrors.Add(rule.ErrorMessage);
                }
            }
            return result;
        }
    }
}
