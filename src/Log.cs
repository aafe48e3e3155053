/*
 * Declares the Log type, which has no members of its own.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
