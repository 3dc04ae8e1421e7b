/*
 * Code-behind for the welcome page; it does nothing beyond loading its XAML layout.
 */
namespace HanMoSaveDataEdit
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Page_Welcome.xaml 的交互逻辑
    /// </summary>
    public partial class Page_Welcome : Page
    {
        public Page_Welcome()
        {
            InitializeComponent();
        }
    }
}
