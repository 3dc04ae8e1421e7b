/*
 * Edits the global header of the loaded save (year, month, main faction and capital) on a WPF
 * page. loadInfo fills the controls from the header element of GlobleVar.XMLData and remembers the
 * loaded year and month. The save handler writes year, month and the faction index back into that
 * same element, then calls JL.writeXml. Text edits and lost focus are handed to the shared
 * JsonToList helper, and picking a faction looks up its capital in campinfo.
 */
using System.Linq;
using System.Windows.Controls;
using System.Xml.Linq;

namespace HanMoSaveDataEdit
{
    /// <summary>
    /// Page_Globle.xaml 的交互逻辑
    /// </summary>
    public partial class Page_Globle : Page
    {
        /// <summary>
        /// Year and month as last read from the header, passed to JL.TextChanged as the reference
        /// value.
        /// </summary>
        private string YearNow, MonthNow;
        JsonToList JL = GlobleVar.jsonToList;

        public Page_Globle()
        {
            InitializeComponent();
            // The controls are filled as soon as the page is built, so XMLData must already be
            // loaded.
            loadInfo();
        }

        /// <summary>
        /// 加载基本信息
        /// </summary>
        public void loadInfo()
        {
            //标题
            if (GlobleVar.jubenIndex == 1)
                Juben.Content = "所选剧本：十八路诸侯讨董，虎牢三英战吕布";
            else if (GlobleVar.jubenIndex == 2)
                Juben.Content = "所选剧本：陶恭祖三让徐州，吕温侯屯兵小沛";
            else
                Juben.Content = "所选剧本：战官渡袁曹对峙，劫乌巢孟德烧粮";
            //年、月
            XElement head = GlobleVar.XMLData.Root.Element("header");
            Date_Year.Text = head.Attribute("year").Value.Trim();
            YearNow = Date_Year.Text;
            Date_Month.Text = head.Attribute("month").Value.Trim();
            MonthNow= Date_Month.Text;
            //主势力
            JL.loadCampBox(JunZhu, "ComboBox");
            // If this changes the index, JunZhu_SelectionChanged runs first; Capital is then set
            // again from the header's cityname.
            JunZhu.SelectedIndex = System.Convert.ToInt32(head.Attribute("camp").Value.Trim());
            //首都
            Capital.Text = JL.getLanValue(System.Convert.ToInt32(head.Attribute("cityname").Value.Trim()));
            JL.loadHeroBox();
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        private void RefreshGloble_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            loadInfo();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void SaveGloble_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            //年、月
            XElement head = GlobleVar.XMLData.Root.Element("header");
            head.SetAttributeValue("year", Date_Year.Text);
            head.SetAttributeValue("month", Date_Month.Text);
            //主势力
            head.SetAttributeValue("camp", JunZhu.SelectedIndex);
            // The capital is not written back; only year, month and camp go into the header.
            JL.writeXml(GlobleVar.saveDataPath);
        }

        /// <summary>
        /// 数据变化事件
        /// </summary>
        private void TextDataChanged(object sender, TextChangedEventArgs e)
        {
            TextBox input = (TextBox)sender;
            // One handler serves both date boxes, told apart by control name.
            if (input.Name.Contains("Date_Year"))
                JL.TextChanged(input, YearNow);
            else
                JL.TextChanged(input, MonthNow);
        }

        /// <summary>
        /// 失去焦点事件
        /// </summary>
        private void TextBoxLostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            TextBox TBInput = (TextBox)sender;
            if (TBInput.Name.Contains("Date_Year"))
                JL.TextBoxLostFocus(TBInput);
            else
                JL.TextBoxLostFocus(TBInput);
        }

        /// <summary>
        /// 主势力变化后首都也跟着变化
        /// </summary>
        private void JunZhu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            XElement cmp = GlobleVar.XMLData.Root.Element("campinfo");
            XElement camp = (
                from x in cmp.Elements("camp")
                where x.Attribute("id").Value.Trim() == JunZhu.SelectedIndex.ToString()
                select x).Single();
            // Single throws unless exactly one camp has an id equal to the selected index; for
            // index 3, the camp with id "3" supplies the storyCityList index.
            Capital.Text=JL.storyCityList[int.Parse(camp.Attribute("capital").Value.Trim())].Temp;
        }
    }
}
