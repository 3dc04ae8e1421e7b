using System.Windows;
namespace HanMoSaveData
{
    public partial class App : Application
    {
    }
}
