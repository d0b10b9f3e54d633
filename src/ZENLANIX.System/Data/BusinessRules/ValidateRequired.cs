/*
 * Rule that passes when the property's text is non-empty.
 */
using ZENLANIX.System.Data.Resources;

namespace ZENLANIX.System.Data.BusinessRules
{
    public class ValidateRequired : BusinessRule
    {
        public ValidateRequired(string propertyName)
            : base(propertyName)
        {
            ErrorMessage = string.Format(ValidationResources.Error_BusinessRule_ValidateRequired, propertyName);
        }


        public ValidateRequired(string propertyName, string errorMessage)
            : base(propertyName)
        {
            ErrorMessage = errorMessage;
        }

        public override bool Validate(BusinessObjects.BusinessObject businessObject)
        {
            try
            {
                // Only length counts: null and "" fail, but " " passes, and a number such as 0
                // passes because its text is "0".
                return GetPropertyValue(businessObject).ToString().Length > 0;
            }
            catch
            {
                // Null values and unknown properties throw and land here.
                return false;
            }
        }
    }
}
