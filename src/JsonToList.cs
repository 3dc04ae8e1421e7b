/*
 * Finds the game's JSON data tables, loads them into public lists, and provides helpers the pages
 * share. Those helpers fill selectors with camp names, look up Chinese text by ID, build the hero
 * lists from the open save, check date text boxes, and write the save back. Calls must run in
 * order: checkPath sets the two directories, datacheck confirms the six files exist, and
 * loadDataList then replaces every list. The other helpers read those lists and the save document
 * in GlobleVar.XMLData.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace HanMoSaveDataEdit
{
    /// <summary>
    /// 读取游戏数据表（JSON）到列表，并提供各页面共用的方法
    /// </summary>
    class JsonToList
    {
        /// <summary>
        /// Each list is replaced wholesale by loadDataList, so any code still holding an old list
        /// reference keeps the previous tables.
        /// </summary>
        public List<LanguageCn> languageCnList = new List<LanguageCn>();
        public List<ConfigGeneral> configGeneralList = new List<ConfigGeneral>();
        public List<ConfigItem> configItemList = new List<ConfigItem>();
        public List<ConfigTechnology> configTechnologyList = new List<ConfigTechnology>();
        public List<Camps> campsList = new List<Camps>();
        public List<StoryCity> storyCityList = new List<StoryCity>();

        //通用数据表目录、剧本数据表目录
        private string configPath, storyPath;

        /// <summary>
        /// 游戏目录是工作目录往上 position 层，通用表在 Config，剧本表在 Config/Story剧本序号
        /// </summary>
        public void checkPath(int jubenIndex, int position)
        {
            // Example: a working directory of game/Save with position 1 gives game, so configPath
            // is game/Config and scenario 2 uses game/Config/Story2. Above the drive root Parent
            // is null, so too large a position throws on the next step.
            DirectoryInfo game = new DirectoryInfo(System.Environment.CurrentDirectory);
            for (int i = 0; i < position; i++)
                game = game.Parent;
            configPath = Path.Combine(game.FullName, "Config");
            storyPath = Path.Combine(configPath, "Story" + jubenIndex);
        }

        /// <summary>
        /// The order is fixed because loadDataList reads these paths by index 0 to 5. Both
        /// directories come from checkPath, which must run first.
        /// </summary>
        private string[] tableFiles()
        {
            return new string[] {
                Path.Combine(configPath, "LanguageCn.json"),
                Path.Combine(configPath, "ConfigGeneral.json"),
                Path.Combine(configPath, "ConfigItem.json"),
                Path.Combine(configPath, "ConfigTechnology.json"),
                Path.Combine(storyPath, "Camps.json"),
                Path.Combine(storyPath, "StoryCity.json")
            };
        }

        /// <summary>
        /// 检查数据表是否齐全，缺少时提示缺少的文件
        /// </summary>
        public bool datacheck()
        {
            // Stops at the first missing file, so only one is reported even when several are
            // absent. General tables are checked before scenario tables.
            foreach (string file in tableFiles())
            {
                if (!File.Exists(file))
                {
                    showMissing(file);
                    return false;
                }
            }
            return true;
        }

        //提示框单独成方法，datacheck 本身不需要 WPF（测试在没有 WPF 的机器上调用它）
        private void showMissing(string file)
        {
            MessageBox.Show("缺少游戏数据文件：" + file);
        }

        private List<T> readTable<T>(string file)
        {
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(file));
        }

        /// <summary>
        /// 读取全部数据表，每次打开存档都重新读取
        /// </summary>
        public void loadDataList()
        {
            string[] files = tableFiles();
            // If a read fails partway, the earlier lists are already replaced while the later ones
            // still hold the previous tables.
            languageCnList = readTable<LanguageCn>(files[0]);
            configGeneralList = readTable<ConfigGeneral>(files[1]);
            configItemList = readTable<ConfigItem>(files[2]);
            configTechnologyList = readTable<ConfigTechnology>(files[3]);
            campsList = readTable<Camps>(files[4]);
            storyCityList = readTable<StoryCity>(files[5]);
        }

        /// <summary>
        /// 阵营名称按列表顺序填入下拉框或列表框。下拉框的名称未变时保留原有项与选中项，
        /// 因为清空会把 SelectedIndex 变成 -1
        /// </summary>
        public void loadCampBox(Selector box, string boxType)
        {
            List<string> names = campsList.Select(c => c.Temp).ToList();
            // Only a ComboBox is left alone when unchanged. A ListBox is always cleared and
            // refilled, so its selection resets. Existing items are compared as objects against
            // the names in camp order.
            if (boxType == "ComboBox" && box.Items.Cast<object>().SequenceEqual(names))
                return;
            box.Items.Clear();
            foreach (string name in names)
                box.Items.Add(name);
        }

        /// <summary>
        /// 按 ID 取中文文本
        /// </summary>
        public string getLanValue(int id)
        {
            // First throws when no entry has this ID, so every ID passed in must exist in
            // LanguageCn.json.
            return languageCnList.First(l => l.ID == id).value;
        }

        /// <summary>
        /// 全部武将，以及存档中有 general 的武将
        /// </summary>
        public void loadHeroBox()
        {
            GlobleVar.BD_Hero.Clear();
            GlobleVar.ValidHero.Clear();
            // Save IDs are trimmed and compared with each table ID's ToString, so id=" 3" matches
            // ID 3.
            HashSet<string> ids = new HashSet<string>(
                from g in GlobleVar.XMLData.Root.Element("generalinfo").Elements("general")
                select g.Attribute("id").Value.Trim());
            foreach (ConfigGeneral g in configGeneralList)
            {
                // The same CampHero object goes into both lists, so ValidHero is a subset of
                // BD_Hero in table order.
                CampHero hero = new CampHero { HeroID = g.ID, HeroName = g.General_Name };
                GlobleVar.BD_Hero.Add(hero);
                if (ids.Contains(g.ID.ToString()))
                    GlobleVar.ValidHero.Add(hero);
            }
        }

        /// <summary>
        /// 输入不是整数（月份不在 1 到 12）时恢复原值，空白时留给用户继续输入
        /// </summary>
        public void TextChanged(TextBox input, string oldValue)
        {
            int value;
            if (input.Text == "")
                return;
            // Example: "13" in Date_Month or "1a" in any box restores oldValue, while "13" in any
            // other box is kept.
            if (!int.TryParse(input.Text, out value) || (input.Name == "Date_Month" && (value < 1 || value > 12)))
                input.Text = oldValue;
        }

        /// <summary>
        /// 年份为空或小于剧本起始年份时改为起始年份
        /// </summary>
        public void TextBoxLostFocus(TextBox input)
        {
            int year;
            if (!int.TryParse(input.Text, out year) || year < GlobleVar.minYear)
                input.Text = GlobleVar.minYear.ToString();
        }

        /// <summary>
        /// 去掉 SaveData 根节点和引号后的空格，按游戏的文本格式写回存档
        /// </summary>
        public void writeXml(string path)
        {
            // Only the root's children are written, joined by newlines. The Replace then turns
            // id="1" count="2" /> into id="1"count="2"/>.
            string text = string.Join("\n", GlobleVar.XMLData.Root.Nodes().Select(n => n.ToString()));
            File.WriteAllText(path, text.Replace("\" ", "\""));
        }
    }
}
