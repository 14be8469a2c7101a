using System.Windows;
using System.Windows.Markup;

namespace CellIssues
{
    /// <summary>
    /// App
    /// </summary>
    public partial class App : Application
    {
        
    }
}
