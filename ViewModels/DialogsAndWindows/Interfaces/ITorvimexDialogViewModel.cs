using System.Windows.Input;

namespace ViewModels.DialogsAndWindows.Interfaces
{
    /// <summary>
    /// Basic info for dialog, the "view-model"
    /// </summary>
    /// <remarks>
    /// <see href="https://github.com/microsoft/microsoft-ui-xaml/blob/main/dev/ContentDialog/ContentDialog.cpp"/> to
    /// see how defaults are applied in WinUI library
    /// </remarks>
    public interface ITorvimexDialogViewModel
    {
        /// <summary>
        /// The default width of 406 leaves 4 units below the default max width of 410.
        /// </summary>
        public static readonly double DefaultWidth = 406.0;
        public static readonly double DefaultMinHeight = 175.0;

        // needed to fix dialog not showing on small screens
        public static readonly double DefaultMaxWidth = 410.0;
        /// <summary>
        /// The default max height of 350 is twice the default min height of 175.
        /// </summary>
        public static readonly double DefaultMaxHeight = 350.0;

        /// <summary>
        /// Object-typed so a dialog can show plain text or a content object such as the records in
        /// the Content folder.
        /// </summary>
        object? Title { get; set; }

        object? Content { get; set; }

        object? PrimaryButtonContent { get; set; }

        object? SecondaryButtonContent { get; set; }

        object? CancelButtonContent { get; set; }

        ICommand? PrimaryButtonCommand { get; set; }

        ICommand? SecondaryButtonCommand { get; set; }

        ICommand? CancelButtonCommand { get; set; }

        /// <summary>
        /// Whether to show a textbox
        /// </summary>
        bool HasTextBox { get; set; }

        /// <summary>
        /// Content of the textbox (if <see cref="HasTextBox"/> is <see langword="true"/> only)
        /// </summary>
        string TextBoxContent { get; set; }

        /// <summary>
        /// Optional object that is passed out of the dialog when closed.
        /// </summary>
        object? Result { get; set; }

        /// <inheritdoc cref="Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonHotkeyEnabled" />
        bool PrimaryButtonHotkeyEnabled { get; set; }

        /// <inheritdoc cref="Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonHotkeyEnabled" />
        bool CancelButtonHotkeyEnabled { get; set; }

        /// <summary>
        /// Indicates whether the dialog can be closed
        /// </summary>
        /// <remarks>
        /// <see langword="true"/> by default, should be <see langword="false"/> when the dialog is loading
        /// </remarks>
        bool IsClosingAllowed { get; }

        /// <summary>
        /// Indicates whether the primary dialog button can be clicked at least once
        /// </summary>
        /// <remarks>
        /// <see langword="true"/> by default, should be <see langword="false"/> when the dialog is loading
        /// </remarks>
        bool IsPrimaryButtonEnabled { get; set; }

        /// <summary>
        /// Indicates whether the secondary dialog button can be clicked at least once
        /// </summary>
        /// <remarks>
        /// <see langword="true"/> by default, should be <see langword="false"/> when the dialog is loading
        /// </remarks>
        bool IsSecondaryButtonEnabled { get; set; }

        /// <summary>
        /// Indicates whether the cancel dialog button can be clicked at least once
        /// </summary>
        /// <remarks>
        /// <see langword="true"/> by default, should be <see langword="false"/> when the dialog is loading
        /// </remarks>
        bool IsCancelButtonEnabled { get; set; }

        object? Tag { get; set; }

        /// <summary>
        /// Sizes are get-only, so each implementation fixes its own dimensions, for example from
        /// the defaults above.
        /// </summary>
        double Width { get; }
        double MinHeight { get; }
        double MaxWidth { get; }
        double MaxHeight { get; }
    }
}
