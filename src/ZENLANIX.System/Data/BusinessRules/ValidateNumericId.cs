/*
 * Rule that checks the property's text parses as an int that is positive, or non-negative when
 * zero is allowed.
 */
using ZENLANIX.System.Data.BusinessObjects;
using ZENLANIX.System.Data.Resources;

namespace ZENLANIX.System.Data.BusinessRules
{
    public class ValidateNumericId : BusinessRule
    {
        /// <summary>
        /// False unless the zeroIsValid constructor sets it, so the other two constructors reject
        /// 0.
        /// </summary>
        private bool _zeroIsValid;

        public ValidateNumericId(string propertyName)
            : base(propertyName)
        {
            ErrorMessage = string.Format(ValidationResources.Error_BusinessRule_ValidateNumericId, propertyName);
        }

        public ValidateNumericId(string propertyName, bool zeroIsValid)
            : base(propertyName)
        {
            _zeroIsValid = zeroIsValid;
            ErrorMessage = string.Format(ValidationResources.Error_BusinessRule_ValidateNumericId, propertyName);
        }


        public ValidateNumericId(string propertyName, string errorMessage)
            : base(propertyName)
        {
            ErrorMessage = errorMessage;
        }

        public override bool Validate(BusinessObjects.BusinessObject businessObject)
        {
            try
            {
                int parsedValue = int.Parse(GetPropertyValue(businessObject).ToString());
                // With zeroIsValid false, "0" fails and "7" passes; with true, "0" passes; "-3"
                // fails either way.
                return _zeroIsValid ? parsedValue >= 0 : parsedValue > 0;
            }
            catch
            {
                // Non-integer text such as "7.5", values beyond the int range, and null all land
                // here as false.
                return false;
            }
        }
    }
}
