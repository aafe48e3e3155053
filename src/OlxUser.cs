/*
 * Holds one user record in a single data property, with an empty constructor.
 */
using Z.ExtensionMethods;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }

        public OlxUser() { }
    }
}
