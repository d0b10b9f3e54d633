 /*
  * Wraps Enum.Parse so that a failed parse returns false instead of throwing.
  */
 using System;

namespace ZENLANIX.System.Utility
{
    public abstract class EnumConverter
    {   
        /// <summary>
        /// Parses string to enum type
        /// </summary>
        /// <returns>bool value if succeeded</returns>
        public static Boolean TryParse<T>(String s, out T result)
        {
            Boolean succeeded = false;
            result = default(T);
            try
            {
                // Matching is case-sensitive; any exception, including one for a non-enum T,
                // leaves result at default(T) and returns false.
                result = (T)Enum.Parse(typeof(T), s, false);
                succeeded = true;
            }
            catch
            {
            }
            return succeeded;
        }
        
    }
}
