/*
 * Rule that passes when the property's text forms a Guid other than Guid.Empty.
 */
using System;
using ZENLANIX.System.Data.BusinessObjects;
using ZENLANIX.System.Data.Resources;

namespace ZENLANIX.System.Data.BusinessRules
{
    public class ValidateGuidId : BusinessRule
    {
        public ValidateGuidId(string propertyName)
            : base(propertyName)
        {
            ErrorMessage = string.Format(ValidationResources.Error_BusinessRule_ValidateGuidId, propertyName);
        }


        public ValidateGuidId(string propertyName, string errorMessage)
            : base(propertyName)
        {
            ErrorMessage = errorMessage;
        }

        public override bool Validate(BusinessObjects.BusinessObject businessObject)
        {
            try
            {
                // Any format the Guid constructor accepts works, with or without braces or
                // hyphens. A null value, bad text, or a value whose ToString is not a Guid ends in
                // the catch as false.
                Guid parsedValue = new Guid(GetPropertyValue(businessObject).ToString());
                return parsedValue != Guid.Empty;
            }
            catch
            {
                return false;
            }
        }
    }
}
