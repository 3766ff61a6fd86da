/*
 * Carries the newly selected tab and the previous one, which is null when none was selected.
 */
using System;

namespace ViewModels.Navigation
{
    public class TabChangedEventArgs : EventArgs
    {
        public TabChangedEventArgs( IAppTab newTab, IAppTab? oldTab )
        {
            NewTab = newTab;
            FromTab = oldTab;
        }

        public IAppTab NewTab { get; }
        public IAppTab? FromTab { get; }
    }
}
