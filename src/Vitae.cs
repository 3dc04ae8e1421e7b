/*
 * Holds one record with an ID, a type, a prestige condition, three ability/value pairs, a
 * skill/value pair and a prestige addition, all plain ints except Temp.
 */
using System;

namespace HanMoSaveDataEdit
{
    class Vitae
    {
        public int Array { get; set; }
        public string Temp { get; set; }
        public int ID { get; set; }
        public int Name { get; set; }
        public int Type { get; set; }
        public int ConditionPrestige { get; set; }
        public int Ability0 { get; set; }
        public int Ability0Value { get; set; }
        public int Ability1 { get; set; }
        public int Ability1Value { get; set; }
        public int Ability2 { get; set; }
        public int Ability2Value { get; set; }
        public int Skill { get; set; }
        public int SkillValue { get; set; }
        public int AddtionPrestige { get; set; }
        public int Desc { get; set; }
    }
}
