/*
 * Pairs a hero's integer ID with its name string for display.
 */
namespace HanMoSaveDataEdit
{
    class CampHero
    {
        public int HeroID { get; set; }
        public string HeroName { get; set; }
    }
}
