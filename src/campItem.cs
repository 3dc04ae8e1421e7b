/*
 * Holds one item a camp owns: its ID, name, a unique string and a count.
 */
namespace HanMoSaveDataEdit
{
    class campItem
    {
        public int ItemID { get; set; }
        public string ItemName { get; set; }
        public string ItemUnique { get; set; }
        public int ItemCount { get; set; }

        /// <summary>
        /// All four values must be given at construction; there is no parameterless constructor.
        /// </summary>
        public campItem(int ID, string Name, string unique, int Count)
        {
            ItemID = ID;
            ItemName = Name;
            ItemUnique = unique;
            ItemCount = Count;
        }
    }
}
