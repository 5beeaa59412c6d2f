/*
 * Holds the shared name of the region that hosts the contact manager view.
 */
namespace ContactManager
{
    public static class ContactManagerRegionNames
    {
        public const string ContactManagerRegion = "ContactManagerView";
    }
}
