using System.Windows;

namespace MiraRix
{
    /// <summary>
    /// Starts the program with TsImoWindow (StartupUri in App.xaml).
    /// </summary>
    public partial class App : Application
    {
    }
}
