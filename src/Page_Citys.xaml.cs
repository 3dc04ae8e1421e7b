/*
 * Lists the scenario's cities and shows the armies in the picked city for editing. Picking a city
 * turns each army node into a cityArmy row and keeps the node at the same index in armyNodes.
 * Saving commits the grid, copies all six fields back into those nodes and rewrites the save file.
 * The army type column picks from the type dictionary set in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Xml.Linq;

namespace HanMoSaveDataEdit
{
    /// <summary>
    /// Page_Citys.xaml 的交互逻辑
    /// </summary>
    public partial class Page_Citys : Page
    {
        JsonToList JL = GlobleVar.jsonToList;
        //所选城市的部队行及其在存档中的 army 节点，顺序一致
        private List<cityArmy> armies = new List<cityArmy>();
        private List<XElement> armyNodes = new List<XElement>();

        public Page_Citys()
        {
            InitializeComponent();
            ArmyTypeColumn.ItemsSource = GlobleVar.Dics.DicArmyType;
        }

        /// <summary>
        /// 每次显示都重新加载城市列表（可能已打开另一个存档）
        /// </summary>
        private void Page_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Bound straight to the table list, so a city's index in StoryCity.json must equal its
            // id in the save.
            CityBox.ItemsSource = JL.storyCityList;
        }

        /// <summary>
        /// 选择城市后显示其部队，未选择时清空
        /// </summary>
        private void CityBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With nothing chosen, SelectedIndex -1 matches no city and the grid is left empty.
            // Duplicate ids make SingleOrDefault throw.
            XElement city = (
                from x in GlobleVar.XMLData.Root.Element("cityinfo").Elements("city")
                where x.Attribute("id").Value.Trim() == CityBox.SelectedIndex.ToString()
                select x).SingleOrDefault();
            armies = new List<cityArmy>();
            armyNodes = new List<XElement>();
            if (city != null)
            {
                foreach (XElement node in city.Elements("army"))
                {
                    // Only type is parsed as a number. The other fields stay as trimmed text and
                    // are written back as given.
                    armies.Add(new cityArmy(int.Parse(node.Attribute("type").Value.Trim()),
                        node.Attribute("num").Value.Trim(), node.Attribute("energy").Value.Trim(),
                        node.Attribute("morale").Value.Trim(), node.Attribute("exp").Value.Trim(),
                        node.Attribute("wounded").Value.Trim()));
                    armyNodes.Add(node);
                }
            }
            ArmyGrid.ItemsSource = armies;
        }

        /// <summary>
        /// 保存按钮：各部队写回存档
        /// </summary>
        private void SaveCity_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Without this commit, a cell still being edited would not be saved.
            ArmyGrid.CommitEdit(DataGridEditingUnit.Row, true);
            for (int i = 0; i < armies.Count; i++)
            {
                armyNodes[i].SetAttributeValue("type", armies[i].ArmyType);
                armyNodes[i].SetAttributeValue("num", armies[i].ArmyNum);
                armyNodes[i].SetAttributeValue("energy", armies[i].ArmyEnergy);
                armyNodes[i].SetAttributeValue("morale", armies[i].ArmyMorale);
                armyNodes[i].SetAttributeValue("exp", armies[i].ArmyExp);
                armyNodes[i].SetAttributeValue("wounded", armies[i].ArmyWounded);
            }
            JL.writeXml(GlobleVar.saveDataPath);
        }
    }
}
