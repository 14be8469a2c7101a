using System.Windows;

namespace CellIssues
{
    /// <summary>
    /// App
    /// </summary>
    public partial class App : Application
    {
        
    }
}
