/*
 * Holds the language choices; lNorwegian is 0 and lEnglish is 1.
 */
namespace PMT
{
    public static class Globals
    {
        public enum MyLanguage
        {
            lNorwegian,
            lEnglish
        }
         
    }
}
