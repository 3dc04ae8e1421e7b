using System.Windows.Controls;

namespace HanMoSaveDataEdit
{
    /// <summary>
    /// Page_Hero.xaml 的交互逻辑
    /// </summary>
    public partial class Page_Hero : Page
    {
        public Page_Hero()
        {
            InitializeComponent();
        }
    }
}
