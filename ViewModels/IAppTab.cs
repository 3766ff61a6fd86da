namespace ViewModels;
// Interface for AppTabs (such as Topology and Network)
//
// this must implement INoitfyPropertyChanged interfaces
// since MainWindow will use bindings, which subscribe to such events.
// If it doesn't implement it, it will not update UI

public interface IAppTab
{
    /// <summary>
    /// Read-only name. The selection flags below are settable and must notify on change.
    /// </summary>
    string TabName { get; }

    bool IsTabSelected { get; set; }

    // Make tab selectable
    bool IsTabSelectable { get; set; }
}
