/*
 * Declares an empty helper class with no members.
 */
namespace ZENLANIX.System.IO
{
    public class FileHelper
    {
        
    }
}
