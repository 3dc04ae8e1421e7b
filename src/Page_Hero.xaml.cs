/*
 * Lets the user pick a general found in the save and edit that general's attributes in a one-row
 * grid. Picking reads the matching general node and copies each attribute onto a StoryGeneral
 * through the dictionary's setProperty. Saving writes every StoryGeneral property back onto that
 * node, rewrites the save and refreshes the ability and skill names shown beside the grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace HanMoSaveDataEdit
{
    /// <summary>
    /// Page_Hero.xaml 的交互逻辑
    /// </summary>
    public partial class Page_Hero : Page
    {
        JsonToList JL = GlobleVar.jsonToList;
        //所选武将及其在存档中的 general 节点
        private StoryGeneral hero;
        private XElement heroNode;

        public Page_Hero()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 每次显示都重新列出存档中的武将（可能已打开另一个存档）
        /// </summary>
        private void Page_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // ToList gives the box a fresh copy of the valid heroes on each load.
            HeroBox.ItemsSource = GlobleVar.ValidHero.ToList();
        }

        /// <summary>
        /// 选择武将后显示其属性、特性和技能，未选择时清空
        /// </summary>
        private void HeroBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CampHero selected = (CampHero)HeroBox.SelectedItem;
            hero = null;
            heroNode = null;
            if (selected != null)
            {
                // Single throws if the save has no general with this id or more than one.
                // ValidHero only holds ids found in the save.
                heroNode = (
                    from x in GlobleVar.XMLData.Root.Element("generalinfo").Elements("general")
                    where x.Attribute("id").Value.Trim() == selected.HeroID.ToString()
                    select x).Single();
                hero = new StoryGeneral();
                foreach (XAttribute attr in heroNode.Attributes())
                    GlobleVar.Dics.setProperty(selected.HeroID, attr.Name.LocalName, hero, int.Parse(attr.Value.Trim()));
            }
            HeroGrid.ItemsSource = hero == null ? new List<StoryGeneral>() : new List<StoryGeneral> { hero };
            showNames();
        }

        /// <summary>
        /// 特性、技能名称；字典中没有的代码直接显示代码
        /// </summary>
        private void showNames()
        {
            if (hero == null)
            {
                AbilityName.Content = "";
                SkillName.Content = "";
                return;
            }
            AbilityName.Content = dicName(GlobleVar.Dics.DicitemAbility, "A", hero.ability0) + "　"
                + dicName(GlobleVar.Dics.DicitemAbility, "A", hero.ability1);
            SkillName.Content = dicName(GlobleVar.Dics.DicitemSkill, "S", hero.skill0);
        }

        private static string dicName(Dictionary<string, string> dic, string prefix, int code)
        {
            string name;
            // Example: ability code 13 looks up "A13", while an unknown code such as 99 is shown
            // as "99".
            return dic.TryGetValue(prefix + code, out name) ? name : code.ToString();
        }

        /// <summary>
        /// 保存按钮：各属性写回 general 节点
        /// </summary>
        private void SaveHero_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            HeroGrid.CommitEdit(DataGridEditingUnit.Row, true);
            if (hero != null)
            {
                // Every public property is written, so attributes the node lacked are added to it.
                foreach (PropertyInfo p in typeof(StoryGeneral).GetProperties())
                    heroNode.SetAttributeValue(p.Name, p.GetValue(hero, null));
            }
            JL.writeXml(GlobleVar.saveDataPath);
            showNames();
        }
    }
}
