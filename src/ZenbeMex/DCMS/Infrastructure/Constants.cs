/*
 * Declares a Constants class with no members in the infrastructure namespace.
 */
namespace ZenbeMex.DCMS.Infrastructure
{
    public class Constants
    {
    }
}
