using System.Windows.Controls;

namespace HanMoSaveDataEdit
{
    /// <summary>
    /// Page_Camps.xaml 的交互逻辑
    /// </summary>
    public partial class Page_Camps : Page
    {
        public Page_Camps()
        {
            InitializeComponent();
        }
    }
}
