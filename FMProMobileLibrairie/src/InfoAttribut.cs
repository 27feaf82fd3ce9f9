/*
 * Pairs an AttributType with two integer positions, Debut and Fin.
 */
namespace FMProMobileLibrairie
{
    public struct InfoAttribut
    {
        public AttributType Attribut;
        public int Debut;
        public int Fin;
    }
}
