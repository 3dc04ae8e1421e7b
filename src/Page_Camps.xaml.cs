/*
 * Shows the items and technologies of the camp picked in the list, and lets item counts be edited
 * and saved. Picking a camp builds campItem rows from the save's item nodes, names them through
 * the item and language tables, and keeps each node in a parallel list. Saving copies each row's
 * count into its node and rewrites the whole save file.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Xml.Linq;

namespace HanMoSaveDataEdit
{
    /// <summary>
    /// Page_Camps.xaml 的交互逻辑
    /// </summary>
    public partial class Page_Camps : Page
    {
        /// <summary>
        /// Holds whatever GlobleVar.jsonToList referred to when this page was built.
        /// </summary>
        JsonToList JL = GlobleVar.jsonToList;
        //所选阵营的物品行及其在存档中的 item 节点，顺序一致
        private List<campItem> items = new List<campItem>();
        private List<XElement> itemNodes = new List<XElement>();

        public Page_Camps()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 每次显示都重新加载阵营列表（可能已打开另一个存档）
        /// </summary>
        private void Page_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            JL.loadCampBox(CampList, "ListBox");
        }

        /// <summary>
        /// 选择阵营后显示其物品和科技，未选择时清空
        /// </summary>
        private void CampList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The camp's position in the list serves as its save id, so the third entry matches
            // id="2". With no selection the index is -1 and nothing matches. SingleOrDefault
            // throws if two camps share an id.
            XElement camp = (
                from x in GlobleVar.XMLData.Root.Element("campinfo").Elements("camp")
                where x.Attribute("id").Value.Trim() == CampList.SelectedIndex.ToString()
                select x).SingleOrDefault();
            items = new List<campItem>();
            itemNodes = new List<XElement>();
            List<campTech> techs = new List<campTech>();
            if (camp != null)
            {
                foreach (XElement node in camp.Elements("item"))
                {
                    int id = int.Parse(node.Attribute("id").Value.Trim());
                    ConfigItem item = JL.configItemList.First(c => c.ID == id);
                    items.Add(new campItem(id, JL.getLanValue(item.Name), item.Unique == 1 ? "是" : "否",
                        int.Parse(node.Attribute("count").Value.Trim())));
                    itemNodes.Add(node);
                }
                foreach (XElement node in camp.Elements("tech"))
                {
                    int id = int.Parse(node.Attribute("id").Value.Trim());
                    ConfigTechnology tech = JL.configTechnologyList.First(c => c.ID == id);
                    techs.Add(new campTech(id, JL.getLanValue(tech.Name), JL.getLanValue(tech.Describe)));
                }
            }
            // The grid edits these same campItem objects, which SaveCamp_Click reads back.
            // Technologies are display only and never saved.
            ItemGrid.ItemsSource = items;
            TechGrid.ItemsSource = techs;
        }

        /// <summary>
        /// 保存按钮：物品数量写回存档
        /// </summary>
        private void SaveCamp_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Commits a row still being edited so its count reaches the campItem before the copy.
            ItemGrid.CommitEdit(DataGridEditingUnit.Row, true);
            for (int i = 0; i < items.Count; i++)
                itemNodes[i].SetAttributeValue("count", items[i].ItemCount);
            JL.writeXml(GlobleVar.saveDataPath);
        }
    }
}
