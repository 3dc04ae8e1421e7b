/*
 * Opens a save file, loads it into shared GlobleVar state and switches the content area between
 * editing pages. Opening runs in a fixed order: the save is rewritten into loadable XML, the
 * scenario index is read from its header, JsonToList checks paths with that index, and only then
 * are the data lists and global page built. Saving hands the chosen path to JsonToList.writeXml.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Forms = System.Windows.Forms;

namespace HanMoSaveDataEdit
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>

    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // JsonToList is created here so it exists before the open and save handlers use it.
            ContenArea.Content = GlobleVar.pageWelcome;
            GlobleVar.jsonToList = new JsonToList();
        }

        private void reWrite(string savePath, string tempPath)
        {
            string text = System.IO.File.ReadAllText(savePath);
            // Wrapping the save text in a SaveData element makes the content load under one root
            // element.
            text = "<SaveData>\n" + text;
            text += "\n</SaveData>";
            // Putting a space after every quote turns storename="abc" into storename=" abc" , so
            // attribute values gain a leading space, which is why the comparisons below include
            // one.
            text = text.Replace("\"", "\" ");
            System.IO.File.WriteAllText(tempPath, text);
            GlobleVar.XMLData = XDocument.Load(tempPath);

            var headers = from target in GlobleVar.XMLData.Descendants("header") select target;
            // Each header is checked in turn, so with several headers the last one decides; any
            // storename other than the two listed maps to 3.
            foreach (var item in headers)
            {
                if (item.Attribute("storename").Value == " 01qunxiongtaodong")
                    GlobleVar.jubenIndex = 1;
                else if (item.Attribute("storename").Value == " 02qunxionggeju")
                    GlobleVar.jubenIndex = 2;
                else
                    GlobleVar.jubenIndex = 3;
            }
            // getMinYear is called only once XMLData holds the newly loaded document.
            GlobleVar.getMinYear();
        }

        private void OpenData_Click(object sender, RoutedEventArgs e)
        {
            Forms.OpenFileDialog saveFile = new Forms.OpenFileDialog();
            saveFile.Multiselect = false;
            saveFile.Title = "请选择汉末争霸游戏存档";
            saveFile.Filter = "Xml文件(*.xml)|*.xml";
            if (saveFile.ShowDialog() == Forms.DialogResult.OK)
            {
                GlobleVar.saveDataPath = saveFile.FileName;
                SaveOther.IsEnabled = true;
                HomePage.IsEnabled = true;
                EditGloble.IsEnabled = true;
                EditCamp.IsEnabled = true;
                EditCity.IsEnabled = true;
                EditHero.IsEnabled = true;

                reWrite(GlobleVar.saveDataPath, GlobleVar.tempXmlPath);

                GlobleVar.jsonToList.checkPath(GlobleVar.jubenIndex, GlobleVar.position);
                // If datacheck fails, the whole window closes instead of returning to the welcome
                // page.
                if (!GlobleVar.jsonToList.datacheck())
                    Close();
                else
                {
                    GlobleVar.jsonToList.loadDataList();

                    // A new global page is built for every opened file, whereas the city, hero and
                    // camp pages below are created on first visit and then reused.
                    GlobleVar.pageGloble = new Page_Globle();
                    ContenArea.Content = GlobleVar.pageGloble;
                }
            }
        }
        private void HomePage_Click(object sender, RoutedEventArgs e)
        {
            ContenArea.Content = GlobleVar.pageWelcome;
        }

        private void EditGloble_Click(object sender, RoutedEventArgs e)
        {
            ContenArea.Content = GlobleVar.pageGloble;
        }

        private void EditCity_Click(object sender, RoutedEventArgs e)
        {
            if (GlobleVar.pageCity == null)
                GlobleVar.pageCity = new Page_Citys();
            ContenArea.Content = GlobleVar.pageCity;
        }

        private void EditHero_Click(object sender, RoutedEventArgs e)
        {
            if (GlobleVar.pageHero == null)
                GlobleVar.pageHero = new Page_Hero();
            ContenArea.Content = GlobleVar.pageHero;
        }

        private void Quit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void EditCamp_Click(object sender, RoutedEventArgs e)
        {
            if (GlobleVar.pageCamp == null)
                GlobleVar.pageCamp = new Page_Camps();
            ContenArea.Content = GlobleVar.pageCamp;
        }

        private void SaveOther_Click(object sender, RoutedEventArgs e)
        {
            string exportPath = "";
            Forms.SaveFileDialog saveFile = new Forms.SaveFileDialog();
            //设置文件类型  

            saveFile.Filter = "Xml文件(*.xml)|*.xml";

            //设置默认文件类型显示顺序  

            saveFile.FilterIndex = 2;

            //保存对话框是否记忆上次打开的目录  

            saveFile.RestoreDirectory = true;

            if (saveFile.ShowDialog() == Forms.DialogResult.OK)
            {
                exportPath = saveFile.FileName;
                // Nothing is written if the dialog is cancelled; writeXml receives the chosen
                // path.
                GlobleVar.jsonToList.writeXml(exportPath);
            }
        }
    }
}
