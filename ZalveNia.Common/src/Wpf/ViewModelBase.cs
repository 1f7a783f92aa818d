using System;

namespace ZalveNia.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of a dialog's view model. The window calls ViewLoaded once it is shown and asks
    /// CanClose before it closes; CloseView raises Close, to which the window that shows this
    /// view model subscribes its own CloseView.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
