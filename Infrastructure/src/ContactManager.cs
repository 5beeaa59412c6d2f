/*
 * Empty internal class with no members, visible only inside this assembly.
 */
namespace Infrastructure
{
   internal class ContactManager
    {
   }
}
