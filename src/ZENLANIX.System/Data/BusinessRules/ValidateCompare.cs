/*
 * Rule that compares two properties of the same object. Both values are read by reflection and
 * turned into strings, then parsed into the chosen data type and compared with the chosen
 * operator, with the first property on the left. Any failure along the way, such as a null value,
 * an unknown property, unparseable text, or an unhandled operator or type, is caught and reported
 * as the rule failing rather than thrown.
 */
using System;
using ZENLANIX.System.Data.Resources;

namespace ZENLANIX.System.Data.BusinessRules
{
    public class ValidateCompare : BusinessRule
    {
        /// <summary>
        /// Property on the right-hand side of the comparison.
        /// </summary>
        private string OtherPropertyName { get; set; }
        /// <summary>
        /// Chooses how both strings are parsed before comparing.
        /// </summary>
        private ValidationDataType DataType { get; set; }
        private ValidationOperator Operator { get; set; }

        public ValidateCompare(string propertyName, string otherPropertyName, ValidationOperator @operator, ValidationDataType dataType)
            : base(propertyName)
        {
            OtherPropertyName = otherPropertyName;
            Operator = @operator;
            DataType = dataType;
            // Replaces the base message with one naming both properties and the operator.
            ErrorMessage = string.Format(ValidationResources.Error_BusinessRule_ValidateCompare, propertyName, Operator, otherPropertyName);
        }


        public ValidateCompare(string propertyName, string otherPropertyName, string errorMessage, ValidationOperator @operator, ValidationDataType dataType)
            : this(propertyName, otherPropertyName, @operator, dataType)
        {
            // Runs the full constructor first, then swaps in the caller's message.
            ErrorMessage = errorMessage;
        }

        public override bool Validate(BusinessObjects.BusinessObject businessObject)
        {
            try
            {
                // Values go through ToString so that a property of any type can be parsed into the
                // comparison type. A null value throws here and ends in the catch below.
                string firstValue = businessObject.GetType().GetProperty(PropertyName).GetValue(businessObject, null).ToString();
                string secondValue = businessObject.GetType().GetProperty(OtherPropertyName).GetValue(businessObject, null).ToString();

                // Parsing uses the current thread culture, so the same text can parse differently,
                // or fail, under another culture.
                switch (DataType)
                {
                    // Example: a first value of "30" compared GreaterThan with a second value of
                    // "18" returns true; "30.5" fails int.Parse, so the rule fails.
                    case ValidationDataType.Integer:

                        int firstIntValue = int.Parse(firstValue);
                        int secondIntValue = int.Parse(secondValue);

                        // The operator applies as first op second, so GreaterThan means the first
                        // property is the larger.
                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return firstIntValue == secondIntValue;
                            case ValidationOperator.NotEqual:
                                return firstIntValue != secondIntValue;
                            case ValidationOperator.GreaterThan:
                                return firstIntValue > secondIntValue;
                            case ValidationOperator.GreaterThanEqual:
                                return firstIntValue >= secondIntValue;
                            case ValidationOperator.LessThan:
                                return firstIntValue < secondIntValue;
                            case ValidationOperator.LessThanEqual:
                                return firstIntValue <= secondIntValue;
                            default:
                                // The catch below turns this into a false result, so an unhandled
                                // operator value fails the rule.
                                throw new Exception(PropertyName);
                        }

                    // Any text double.Parse accepts works here, including exponent forms: "1E3"
                    // compares Equal to "1000".
                    case ValidationDataType.Double:

                        double firstDoubleValue = double.Parse(firstValue);
                        double secondDoubleValue = double.Parse(secondValue);

                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return firstDoubleValue == secondDoubleValue;
                            case ValidationOperator.NotEqual:
                                return firstDoubleValue != secondDoubleValue;
                            case ValidationOperator.GreaterThan:
                                return firstDoubleValue > secondDoubleValue;
                            case ValidationOperator.GreaterThanEqual:
                                return firstDoubleValue >= secondDoubleValue;
                            case ValidationOperator.LessThan:
                                return firstDoubleValue < secondDoubleValue;
                            case ValidationOperator.LessThanEqual:
                                return firstDoubleValue <= secondDoubleValue;
                            default:
                                throw new Exception(PropertyName);
                        }

                    // Decimal keeps exact base-ten values, so "0.10" and "0.1" compare Equal.
                    case ValidationDataType.Decimal:

                        decimal firstDecimalValue = decimal.Parse(firstValue);
                        decimal secondDecimalValue = decimal.Parse(secondValue);

                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return firstDecimalValue == secondDecimalValue;
                            case ValidationOperator.NotEqual:
                                return firstDecimalValue != secondDecimalValue;
                            case ValidationOperator.GreaterThan:
                                return firstDecimalValue > secondDecimalValue;
                            case ValidationOperator.GreaterThanEqual:
                                return firstDecimalValue >= secondDecimalValue;
                            case ValidationOperator.LessThan:
                                return firstDecimalValue < secondDecimalValue;
                            case ValidationOperator.LessThanEqual:
                                return firstDecimalValue <= secondDecimalValue;
                            default:
                                throw new Exception(PropertyName);
                        }

                    // Dates parse with DateTime.Parse, and the comparison looks only at ticks, not
                    // at DateTime.Kind.
                    case ValidationDataType.Date:

                        DateTime firstDateValue = DateTime.Parse(firstValue);
                        DateTime secondDateValue = DateTime.Parse(secondValue);

                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return firstDateValue == secondDateValue;
                            case ValidationOperator.NotEqual:
                                return firstDateValue != secondDateValue;
                            case ValidationOperator.GreaterThan:
                                return firstDateValue > secondDateValue;
                            case ValidationOperator.GreaterThanEqual:
                                return firstDateValue >= secondDateValue;
                            case ValidationOperator.LessThan:
                                return firstDateValue < secondDateValue;
                            case ValidationOperator.LessThanEqual:
                                return firstDateValue <= secondDateValue;
                            default:
                                throw new Exception(PropertyName);
                        }

                    case ValidationDataType.String:

                        // Culture-aware and case-sensitive ordering, not ordinal: under en-US
                        // "apple" sorts before "Banana", so LessThan holds, although an ordinal
                        // comparison would put "B" first.
                        int result = string.Compare(firstValue, secondValue, StringComparison.CurrentCulture);

                        switch (Operator)
                        {
                            case ValidationOperator.Equal:
                                return result == 0;
                            case ValidationOperator.NotEqual:
                                return result != 0;
                            case ValidationOperator.GreaterThan:
                                return result > 0;
                            // For identical text Compare gives 0, so both GreaterThanEqual and
                            // LessThanEqual hold.
                            case ValidationOperator.GreaterThanEqual:
                                return result >= 0;
                            case ValidationOperator.LessThan:
                                return result < 0;
                            case ValidationOperator.LessThanEqual:
                                return result <= 0;
                            default:
                                throw new Exception(PropertyName);
                        }

                    default:
                        // Reached for a data type not listed above; like the operator defaults, it
                        // ends in false.
                        throw new Exception(PropertyName);

                }
            }
            catch
            {
                // Catches every exception, including NullReferenceException and FormatException,
                // so the rule never throws. The cause is lost, and only ErrorMessage reaches
                // ValidationErrors.
                return false;
            }
        }
    }
}
