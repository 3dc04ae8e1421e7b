/*
 * Holds one technology entry with ID, name and description, all set through its only constructor.
 */
namespace HanMoSaveDataEdit
{
    class campTech
    {
        public int TechID { get; set; }
        public string TechName { get; set; }
        public string TechDesc { get; set; }

        public campTech(int ID, string Name, string Desc)
        {
            TechID = ID;
            TechName = Name;
            TechDesc = Desc;
        }
    }
}
