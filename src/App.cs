using System.Windows;

namespace KoloryWPF
{
    /// <summary>
    /// App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
