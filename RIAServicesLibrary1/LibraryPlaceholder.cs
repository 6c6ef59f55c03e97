/*
 * Declares an empty public class with a parameterless constructor and no state.
 */
namespace RIAServicesLibrary1
{
    public class LibraryPlaceholder
    {
        public LibraryPlaceholder()
        {
        }
    }
}
