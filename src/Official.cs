/*
 * Holds one official-post record as settable properties: its identity and type, what it requires
 * (exploit plus two ability/value pairs), the limits it sets, three ability/value pairs and one
 * skill/value pair.
 */
using System;

namespace HanMoSaveDataEdit
{
    class Official
    {
        public int Array { get; set; }       //位置
        public string Temp { get; set; }        //分离 ：标识符
        public int ID { get; set; }         //官职Id
        public int Name { get; set; }        //官职id   Config.Language["Official"]["xxxname"]
        public int Type { get; set; }          //官职类型
        public int Exploit { get; set; }        //功勋
        /// <summary>
        /// Each condition is a pair: the ability field names which ability and the matching Value
        /// field holds the amount.
        /// </summary>
        public int ConditionAbility0 { get; set; }        //需求属性
        public int ConditionAbility0Value { get; set; }       //需求值
        public int ConditionAbility1 { get; set; }
        public int ConditionAbility1Value { get; set; }
        public int Level { get; set; }        //官至等级
        public int Soldiers { get; set; }         //领兵数量上限
        public int Wages { get; set; }        //俸禄上限
        public int Loyalty { get; set; }          //忠诚下限
        public int Prestige { get; set; }         //声望下限
        /// <summary>
        /// Ability0 to Ability2 pair with their Value fields the same way; nothing ties the two
        /// together.
        /// </summary>
        public int Ability0 { get; set; }
        public int Ability0Value { get; set; }
        public int Ability1 { get; set; }
        public int Ability1Value { get; set; }
        public int Ability2 { get; set; }
        public int Ability2Value { get; set; }
        public int Skill { get; set; }    //技能
        public int SkillValue { get; set; } //技能值
        public int Desc { get; set; }        //官职描述
    }
}
