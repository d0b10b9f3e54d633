/*
 * Lists the value kinds and comparison operators for validation rules; member order sets each
 * numeric value.
 */
using System;

namespace ZENLANIX.System.Data.BusinessRules
{
    public enum ValidationDataType
    {
        String,
        Integer,
        Double,
        Decimal,
        Date
    }
    public enum ValidationOperator
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanEqual,
        LessThan,
        LessThanEqual
    }
}
