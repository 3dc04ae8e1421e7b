/*
 * Application class for the editor; its constructor adds nothing to base startup.
 */
using System.Windows;

namespace HanMoSaveDataEdit
{
    public partial class App : Application
    {
        public App()
        {

        }

    }
}
