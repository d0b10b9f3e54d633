/*
 * Rule that checks the property's value lies between Min and Max, both inclusive. The value and
 * both bounds are parsed into the chosen data type first. Any exception is caught and reported as
 * a failure.
 */
using System;
using ZENLANIX.System.Data.Resources;

namespace ZENLANIX.System.Data.BusinessRules
{
    public class ValidateRange : BusinessRule
    {
        private ValidationDataType DataType { get; set; }
        private ValidationOperator Operator { get; set; }
        /// <summary>
        /// Min and Max accept any object whose ToString parses as the data type, such as 1 or "1"
        /// for Integer.
        /// </summary>
        private object Min { get; set; }
        private object Max { get; set; }

        public ValidateRange(string propertyName, object min, object max, ValidationOperator @operator, ValidationDataType dataType)
            : base(propertyName)
        {
            Min = min;
            Max = max;
            Operator = @operator;
            DataType = dataType;
            ErrorMessage = string.Format(ValidationResources.Error_BusinessRule_ValidateRange, propertyName, Min, Max);
        }

        public ValidateRange(string propertyName, string errorMessage, object min, object max, ValidationOperator @operator, ValidationDataType dataType)
            : this(propertyName, min, max, @operator, dataType)
        {
            ErrorMessage = errorMessage;
        }

        public override bool Validate(BusinessObjects.BusinessObject businessObject)
        {
            try
            {
                string value = GetPropertyValue(businessObject).ToString();

                switch (DataType)
                {
                    // Example: with Min 1 and Max 10, "10" passes because both ends are inclusive.
                    // "11" fails the comparison, and "abc" fails through the catch.
                    case ValidationDataType.Integer:
                        int intMin = int.Parse(Min.ToString());
                        int intMax = int.Parse(Max.ToString());
                        int intValue = int.Parse(value);
                        return intValue >= intMin && intValue <= intMax;

                    case ValidationDataType.Double:
                        double doubleMin = double.Parse(Min.ToString());
                        double doubleMax = double.Parse(Max.ToString());
                        double doubleValue = double.Parse(value);
                        return doubleValue >= doubleMin && doubleValue <= doubleMax;

                    case ValidationDataType.Decimal:
                        decimal decimalMin = decimal.Parse(Min.ToString());
                        decimal decimalMax = decimal.Parse(Max.ToString());
                        decimal decimalValue = decimal.Parse(value);
                        return decimalValue >= decimalMin && decimalValue <= decimalMax;

                    // The bounds and the value all pass through ToString and DateTime.Parse in the
                    // current culture, so the comparison happens at the precision that ToString
                    // keeps.
                    case ValidationDataType.Date:
                        DateTime dateMin = DateTime.Parse(Min.ToString());
                        DateTime dateMax = DateTime.Parse(Max.ToString());
                        DateTime dateValue = DateTime.Parse(value);
                        return dateValue >= dateMin && dateValue <= dateMax;

                    case ValidationDataType.String:
                        string stringMin = Min.ToString();
                        string stringMax = Max.ToString();
                        // string.Compare here is culture-sensitive and case-sensitive. The value
                        // passes when Min sorts at or before it and it sorts at or before Max, so
                        // with Min "b" and Max "d", "c" passes and "e" fails.
                        int minResult = string.Compare(stringMin, value);
                        int maxResult = string.Compare(value, stringMax);
                        return minResult <= 0 && maxResult <= 0;

                    default:
                        // A data type without a case fails the rule.
                        return false;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
