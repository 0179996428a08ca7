// Stand-in for the maker's registration server, which can't be had here: it refuses every code.
namespace Registration
{
    public static class RegistrationServer
    {
        public static bool Verify(string code)
        {
            return false;
        }
    }
}
