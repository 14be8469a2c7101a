/*
 * Adds no members; view models derive from it for MvvmLight change notification.
 */
using GalaSoft.MvvmLight;

namespace CellIssues.ViewModel
{
    public abstract class ViewModelBase : GalaSoft.MvvmLight.ViewModelBase
    {
        protected ViewModelBase()
        {
        }
    }
}
