/*
 * SERT stands where the larger program reveals its hidden strings. By this project's rules nothing is
 * decoded here: SERT hands back its text argument as it is.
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
