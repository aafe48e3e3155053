/*
 * Declares the LeadTarget type, which has no members of its own.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}
