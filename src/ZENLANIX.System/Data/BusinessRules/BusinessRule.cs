/*
 * Base for property-level rules. Each rule holds a property name, an error message and a Validate
 * test that reads that property from a BusinessObject by reflection.
 */
using System.Reflection;
using ZENLANIX.System.Data.Resources;

namespace ZENLANIX.System.Data.BusinessRules
{
    public abstract class BusinessRule
    {
        public string PropertyName { get; set; }
        public string ErrorMessage { get; set; }

        protected BusinessRule(string propertyName)
        {
            PropertyName = propertyName;
            // Default message; the two-argument constructor and the subclasses overwrite it.
            ErrorMessage = string.Format(ValidationResources.Error_BusinessRule_PropertyNotValid, propertyName);
        }

        protected BusinessRule(string propertyName, string errorMessage)
            : this(propertyName)
        {
            ErrorMessage = errorMessage;
        }

        public abstract bool Validate(BusinessObjects.BusinessObject businessObject);

        protected object GetPropertyValue(BusinessObjects.BusinessObject businessObject)
        {
            // GetProperty finds only public properties; for an unknown name it returns null and
            // the GetValue call throws.
            return businessObject.GetType().GetProperty(PropertyName).GetValue(businessObject, null);
        }
    }
}
