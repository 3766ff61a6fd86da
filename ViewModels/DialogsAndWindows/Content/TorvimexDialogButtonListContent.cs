/*
 * Dialog content that pairs a message with a list of buttons, each bound to its own command.
 */
using System.Collections.Generic;

namespace ViewModels.DialogsAndWindows.Content;

public class TorvimexDialogButtonListContent
{
    public virtual object? Message { get; set; }
    /// <summary>
    /// Either member may be null.
    /// </summary>
    public virtual IEnumerable<TorvimexDialogButtonListEntry>? Buttons { get; set; }
}
