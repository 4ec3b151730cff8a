// Stand-in for CheckEmbedded.CheckEmbedded, the outside library that tells whether the program runs
// on one of the maker's embedded devices (Axone 3/4, Pegaso Mobile, Multipegaso). Here it runs on a
// plain PC, so every check answers false and the program uses its desktop behaviour.
namespace CheckEmbedded
{
    public class CheckEmbedded
    {
        public bool IsAxone3 { get { return false; } }
        public bool IsAxone4 { get { return false; } }
        public bool IsPegasoMobile { get { return false; } }
        public bool IsMultipegaso { get { return false; } }

        public bool isEmbedded()
        {
            return IsAxone3 || IsAxone4 || IsPegasoMobile || IsMultipegaso;
        }
    }
}
