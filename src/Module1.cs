/*
 * Stand-in for the program's hidden-string decoder. It decodes nothing: SERT hands its text back
 * as given.
 */
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}
