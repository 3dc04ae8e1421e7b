/*
 * Holds one army entry of a city: an integer type plus five figures kept as strings.
 */
using System;

namespace HanMoSaveDataEdit
{
    class cityArmy
    {
        public int ArmyType { get; set; }
        /// <summary>
        /// Number, energy, morale, experience and wounded are strings, so they pass through
        /// unconverted and no numeric range is enforced here.
        /// </summary>
        public string ArmyNum { get; set; }
        public string ArmyEnergy { get; set; }
        public string ArmyMorale { get; set; }
        public string ArmyExp { get; set; }
        public string ArmyWounded { get; set; }


        public cityArmy(int Type, string Num, string Energy, string Morale, string Exp, string Wounded)
        {
            ArmyType = Type;
            ArmyNum = Num;
            ArmyEnergy = Energy;
            ArmyMorale = Morale;
            ArmyExp = Exp;
            ArmyWounded = Wounded;
        }
    }
}
