/*
 * Defines the plain record types the editor fills from save and configuration data (armies, camps,
 * scenario cities and generals, camp items, items, technologies and technology orders) and
 * ClassDic, which holds code-to-label lookup tables. ClassDic's constructor fills all six tables,
 * so an instance is ready as soon as it is built, and labels are found by key rather than by
 * position. Army alone implements INotifyPropertyChanged. ClassDic.setProperty writes an int into
 * a StoryGeneral property chosen by name at run time, so a caller can map an attribute name
 * straight onto the matching field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace HanMoSaveDataEdit
{
    class Army : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised by NotifyPropertyChanged; null until a handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Passes the changed property name to subscribers; the null check avoids a
        /// NullReferenceException when nothing is subscribed.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public int Array { get; set; }
        public int City { get; set; }
        public int Number { get; set; }
        public int Type { get; set; }
        public int Exp { get; set; }
        public int Morale { get; set; }
        public int Energy { get; set; }
        public int General { get; set; }
    }
    class Camps
    {
        public int Array { get; set; }
        public int ID { get; set; }
        public string Temp { get; set; }
        public string Citys { get; set; } 
        public int Leader { get; set; } 
        public int Icon { get; set; }
        public int Color { get; set; }
        public int DefenceSecretary { get; set; }
        public int InteriorMinister { get; set; }
        public int Governor { get; set; }
        public string Technology { get; set; }
        public string Ally { get; set; }
        public string Hostile { get; set; }
        public int TechnologyOrder { get; set; }
        public string InitialHeir { get; set; }
    }
    /// <summary>
    /// Scenario city record; its position in the list is the city id.
    /// </summary>
    class StoryCity
    {
        public string Temp { get; set; }
    }
    /// <summary>
    /// A general element of the save: the property names are its attribute names.
    /// </summary>
    class StoryGeneral
    {
        public int id { get; set; }
        public int camp { get; set; }
        public int city { get; set; }
        public int loyalty { get; set; }
        public int ability0 { get; set; }
        public int ability1 { get; set; }
        public int skill0 { get; set; }
    }
    class CampItems
    {
        public int Array { get; set; }
        public int CampID { get; set; } 
        public int Items { get; set; }
        public int Count { get; set; }
    }
    /// <summary>
    /// Lookup tables from game codes to Chinese display labels. Trait and skill tables use string
    /// keys with a letter prefix (A for traits, S for skills), where -1 labels the empty slot; the
    /// item and army tables use int keys.
    /// </summary>
    class ClassDic
    {
        //武将特性
        public Dictionary<string, string> DicitemAbility = new Dictionary<string, string>();
        //武将技能
        public Dictionary<string, string> DicitemSkill = new Dictionary<string, string>();
        //物品效果
        public Dictionary<int, string> DicitemEffect = new Dictionary<int, string>();
        //物品种类
        public Dictionary<int, string> DicitemClass = new Dictionary<int, string>();
        //物品类型
        public Dictionary<int, string> DicitemType = new Dictionary<int, string>();
        //兵种类型
        public Dictionary<int, string> DicArmyType = new Dictionary<int, string>();


        /// <summary>
        /// Fills every table once. Each add method uses Dictionary.Add, which throws
        /// ArgumentException on a repeated key, so running a fill a second time on the same
        /// instance would throw.
        /// </summary>
        public ClassDic()
        {
            addAbilityDic();
            addSkillDic();
            addEffectDic();
            addClassDic();
            addTypeDic();
            addArmyType();
        }
        /// <summary>
        /// Scans the public properties of sg's runtime type and assigns value to the one whose name
        /// matches propertyName exactly, case included. For example, passing "loyalty" with 80 sets
        /// sg.loyalty to 80, while "Loyalty" matches nothing and leaves sg unchanged. All
        /// StoryGeneral properties are int, so the boxed value fits whichever one matches.
        /// </summary>
        public void setProperty(int gID,string propertyName, StoryGeneral sg, int value)
        {
            // GetProperties with no flags returns the public properties; GetType rather than
            // typeof also picks up properties of a derived type passed as sg.
            PropertyInfo[] props = sg.GetType().GetProperties();//获取当前type公共属性
            foreach (PropertyInfo p in props)
            {
                if (p.Name.Equals(propertyName))
                {
                    // The null index marks a non-indexed property; SetValue throws if the matched
                    // property is read-only or cannot take an int.
                    p.SetValue(sg, value, null);//赋值
                }

            }
        }
        private void addAbilityDic()
        {
            // Keys run from A-1 to A29, 31 entries in all; A-1 labels the empty slot.
            DicitemAbility.Add("A-1", "无");
			DicitemAbility.Add("A0", "步兵");
			DicitemAbility.Add("A1", "骑兵");
			DicitemAbility.Add("A2", "弓兵");
			DicitemAbility.Add("A3", "水军");
			DicitemAbility.Add("A4", "攻城");
			DicitemAbility.Add("A5", "守城");
			DicitemAbility.Add("A6", "练兵");
			DicitemAbility.Add("A7", "征兵");
			DicitemAbility.Add("A8", "武艺");
			DicitemAbility.Add("A9", "勇猛");
			DicitemAbility.Add("A10", "骑术");
			DicitemAbility.Add("A11", "箭术");
			DicitemAbility.Add("A12", "生擒");
			DicitemAbility.Add("A13", "谋略");
			DicitemAbility.Add("A14", "诡计");
			DicitemAbility.Add("A15", "冷静");
			DicitemAbility.Add("A16", "抢掠");
			DicitemAbility.Add("A17", "情报");
			DicitemAbility.Add("A18", "治农");
			DicitemAbility.Add("A19", "治市");
			DicitemAbility.Add("A20", "治水");
			DicitemAbility.Add("A21", "修筑");
			DicitemAbility.Add("A22", "巡查");
			DicitemAbility.Add("A23", "算学");
			DicitemAbility.Add("A24", "人脉");
			DicitemAbility.Add("A25", "仁德");
			DicitemAbility.Add("A26", "辩才");
			DicitemAbility.Add("A27", "交涉");
			DicitemAbility.Add("A28", "文化");
			DicitemAbility.Add("A29", "魅力");
			

        }
        private void addSkillDic()
        {
            // Keys run from S-1 to S18, 20 entries in all; S-1 labels the empty slot.
            DicitemSkill.Add("S-1", "无");
			DicitemSkill.Add("S0", "冲锋");
			DicitemSkill.Add("S1", "坚守");
			DicitemSkill.Add("S2", "突击");
			DicitemSkill.Add("S3", "奔射");
			DicitemSkill.Add("S4", "齐射");
			DicitemSkill.Add("S5", "火箭");
			DicitemSkill.Add("S6", "伏兵");
			DicitemSkill.Add("S7", "内讧");
			DicitemSkill.Add("S8", "鼓舞");
			DicitemSkill.Add("S9", "连环");
			DicitemSkill.Add("S10", "火计");
			DicitemSkill.Add("S11", "天文");
			DicitemSkill.Add("S12", "落石");
			DicitemSkill.Add("S13", "陷阱");
			DicitemSkill.Add("S14", "伪报");
			DicitemSkill.Add("S15", "挑衅");
			DicitemSkill.Add("S16", "镇静");
			DicitemSkill.Add("S17", "强行");
			DicitemSkill.Add("S18", "闯阵");
        }
        private void addEffectDic()
        {
            // Keys 6 to 10 are absent, so reading those codes through the indexer throws
            // KeyNotFoundException, while TryGetValue returns false instead. Keys 2 and 3 carry
            // the same label.
            DicitemEffect.Add(0, "无");
			DicitemEffect.Add(1, "撤退有利");
			DicitemEffect.Add(2, "伤害增加");
			DicitemEffect.Add(3, "伤害增加");
			DicitemEffect.Add(4, "伤害减免");
			DicitemEffect.Add(5, "免疫疫病");
			DicitemEffect.Add(11, "轻伤回复");
			DicitemEffect.Add(12, "重伤回复");
			DicitemEffect.Add(13, "救死延寿");
        }
        private void addClassDic()
        {
			// Item classes are keyed 1 to 10, with no entry for 0.
			DicitemClass.Add(1, "坐骑");
			DicitemClass.Add(2, "武器");
			DicitemClass.Add(3, "铠甲");
			DicitemClass.Add(4, "书籍文具");
			DicitemClass.Add(5, "珠宝首饰");
			DicitemClass.Add(6, "服饰衣料");
			DicitemClass.Add(7, "财宝文物");
			DicitemClass.Add(8, "乐器");
			DicitemClass.Add(9, "药物药材");
			DicitemClass.Add(10, "美酒");
        }
        private void addTypeDic()
        {
			// Type keys skip 6, 11, 13 and 15, so after key 5 an entry's key no longer matches its
			// position in the table.
			DicitemType.Add(1, "名马");
			DicitemType.Add(2, "象");
			DicitemType.Add(3, "车");
			DicitemType.Add(4, "牛");
			DicitemType.Add(5, "NPC专用");
			DicitemType.Add(7, "单手剑");
			DicitemType.Add(8, "双手剑");
			DicitemType.Add(9, "大刀");
			DicitemType.Add(10, "长枪");
			DicitemType.Add(12, "戟");
			DicitemType.Add(14, "斧");
			DicitemType.Add(16, "棒锤");
			DicitemType.Add(17, "暗器");
			DicitemType.Add(18, "弓");
			DicitemType.Add(19, "铠甲");
			DicitemType.Add(20, "兵书");
			DicitemType.Add(21, "文具");
			DicitemType.Add(22, "政史");
			DicitemType.Add(23, "经纶");
			DicitemType.Add(24, "医书");
			DicitemType.Add(25, "奇书");
			DicitemType.Add(26, "地图");
			DicitemType.Add(27, "地理志");
			DicitemType.Add(28, "配饰");
			DicitemType.Add(29, "珠玉");
			DicitemType.Add(30, "衣料");
			DicitemType.Add(31, "工艺品");
			DicitemType.Add(32, "青铜镜");
			DicitemType.Add(33, "青铜器皿");
			DicitemType.Add(34, "大鼎");
			DicitemType.Add(35, "乐器");
			DicitemType.Add(36, "陶瓷器");
			DicitemType.Add(37, "漆器");
			DicitemType.Add(38, "工具");
			DicitemType.Add(39, "特殊");
			DicitemType.Add(40, "药材");
			DicitemType.Add(41, "药品");
			DicitemType.Add(42, "酒");
			DicitemType.Add(43, "衣物");
        }
        private void addArmyType()
        {
            // Army types are keyed 1 to 30 with no gaps.
            DicArmyType.Add(1, "轻步兵");
			DicArmyType.Add(2, "刀盾兵");
			DicArmyType.Add(3, "藤甲兵");
			DicArmyType.Add(4, "先登死士");
			DicArmyType.Add(5, "白耳兵");
			DicArmyType.Add(6, "丹阳兵");
			DicArmyType.Add(7, "大戟士");
			DicArmyType.Add(8, "解烦军");
			DicArmyType.Add(9, "陷阵营");
			DicArmyType.Add(10, "黄巾步兵");
			DicArmyType.Add(11, "南蛮兵");
			DicArmyType.Add(12, "山越兵");
			DicArmyType.Add(13, "轻骑兵");
			DicArmyType.Add(14, "甲装具骑");
			DicArmyType.Add(15, "西凉铁骑");
			DicArmyType.Add(16, "飞熊军");
			DicArmyType.Add(17, "白马义从");
			DicArmyType.Add(18, "虎豹骑");
			DicArmyType.Add(19, "象兵");
			DicArmyType.Add(20, "乌丸骑兵");
			DicArmyType.Add(21, "鲜卑骑兵");
			DicArmyType.Add(22, "羌骑兵");
			DicArmyType.Add(23, "氐族骑兵");
			DicArmyType.Add(24, "黄巾骑兵");
			DicArmyType.Add(25, "轻弓兵");
			DicArmyType.Add(26, "强弩兵");
			DicArmyType.Add(27, "无当飞军");
			DicArmyType.Add(28, "连弩兵");
			DicArmyType.Add(29, "五溪蛮兵");
			DicArmyType.Add(30, "黄巾弓兵");

        }
    }

    class ConfigItem
    {
        public int Array { get; set; }
        public int ID { get; set; }
        public string Temp { get; set; }
        public int Name { get; set; }
        public int Class { get; set; }
        public int Type { get; set; }
        public int Icon { get; set; }
        public int Level { get; set; }
        public int Effect { get; set; }
        public int EffectParam { get; set; }
        public int Ability { get; set; }
        public int AbilityValue { get; set; }
        public int Ability1 { get; set; }
        public int AbilityValue1 { get; set; }
        public int Skill0 { get; set; }
        public int Cost { get; set; }
        public int Price { get; set; }
        public int Unique { get; set; }
        public int Desc { get; set; }
    }
    class ConfigTechnology
    {
        public int Array { get; set; }
        public string strName { get; set; }
        public int ID { get; set; }
        public int Class { get; set; }
        public int Name { get; set; }
        public int Parent0 { get; set; }
        public int Parent1 { get; set; }
        public int Day { get; set; }
        public int Money { get; set; }
        public int Icon { get; set; }
        public int ImportantTrait { get; set; }
        public int GeneralAbility0 { get; set; }
        public int GeneralAbilityValue0 { get; set; }
        public int GeneralAbility1 { get; set; }
        public int GeneralAbilityValue1 { get; set; }
        public int Describe { get; set; }
        public int NoOpen { get; set; }
        public int SelGeneralType { get; set; }
        public int GeneralSortName { get; set; }
        public int PlusType { get; set; }
        public double PlusValue { get; set; }
    }
    class ConfigTechOrder
    {
        public int Array { get; set; }
        public string strName { get; set; }
        public int ID { get; set; }
        public string Order { get; set; }
    }
}
