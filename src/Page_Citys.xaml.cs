using System.Windows.Controls;

namespace HanMoSaveDataEdit
{
    /// <summary>
    /// Page_Citys.xaml 的交互逻辑
    /// </summary>
    public partial class Page_Citys : Page
    {
        public Page_Citys()
        {
            InitializeComponent();
        }
    }
}
