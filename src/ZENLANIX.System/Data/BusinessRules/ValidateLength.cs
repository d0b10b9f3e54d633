/*
 * Rule that bounds the length of the property's text, with both ends inclusive.
 */
using ZENLANIX.System.Data.Resources;

namespace ZENLANIX.System.Data.BusinessRules
{
    public class ValidateLength : BusinessRule
    {
        private readonly int minValue;
        private readonly int maxValue;

        public ValidateLength(string propertyName, int min, int max)
            : base(propertyName)
        {
            minValue = min;
            maxValue = max;            
            ErrorMessage = string.Format(ValidationResources.Error_BusinessRule_ValidateLength, propertyName, minValue, maxValue);
        }

        public ValidateLength(string propertyName, string errorMessage, int min, int max)
            : this(propertyName, min, max)
        {
            ErrorMessage = errorMessage;
        }


        public override bool Validate(BusinessObjects.BusinessObject businessObject)
        {
            // Works on ToString, so a number counts its digits: 12345 has length 5, and with min 2
            // and max 5 "abcdef" fails. There is no try block here, so a null value or an unknown
            // property throws out of Validate instead of failing.
            int length = GetPropertyValue(businessObject).ToString().Length;
            return length >= minValue && length <= maxValue;
        }
    }
}
