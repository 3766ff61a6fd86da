/*
 * Hosts the view of one routing output stream and exposes three commands and a preview flag as
 * styled properties, so a parent view can bind the actions it runs. When a presentation-time radio
 * button is clicked, the handler pairs this control's stream DataContext with the clicked option's
 * time. It passes both to the bound command. Mismatched data contexts end in an exception rather
 * than a silent skip.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using ViewModels.CommandArgs;
using ViewModels.Routing;
using System.Windows.Input;
using System;
using NLog;
using Avalonia.Threading;

namespace TelbeVo.Controls.Routing
{
    public partial class StreamOutput : UserControl
    {
        public StreamOutput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered as a styled property so the command can be supplied by binding or style from
        /// the parent view instead of set in code.
        /// </summary>
        public static readonly StyledProperty<ICommand> SetPresentationTimeCommandProperty =
            AvaloniaProperty.Register<StreamOutput, ICommand>(nameof(SetPresentationTimeCommand));

        public ICommand SetPresentationTimeCommand
        {
            get => GetValue(SetPresentationTimeCommandProperty);
            set => SetValue(SetPresentationTimeCommandProperty, value);
        }

        public static readonly StyledProperty<ICommand> ShowListenerCommandProperty =
            AvaloniaProperty.Register<StreamOutput, ICommand>(nameof(ShowListenerCommand));

        public ICommand ShowListenerCommand
        {
            get => GetValue(ShowListenerCommandProperty);
            set => SetValue(ShowListenerCommandProperty, value);
        }

        public static readonly StyledProperty<ICommand> RenameTalkerStreamCommandProperty =
            AvaloniaProperty.Register<StreamOutput, ICommand>(nameof(RenameTalkerStreamCommand));

        public ICommand RenameTalkerStreamCommand
        {
            get => GetValue(RenameTalkerStreamCommandProperty);
            set => SetValue(RenameTalkerStreamCommandProperty, value);
        }

        /// <summary>
        /// Registered without an explicit default, so it starts as false until a binding sets it.
        /// </summary>
        public static readonly StyledProperty<bool> ShowPreviewFeaturesProperty =
            AvaloniaProperty.Register<StreamOutput, bool>(nameof(ShowPreviewFeatures));

        public bool ShowPreviewFeatures
        {
            get => GetValue(ShowPreviewFeaturesProperty);
            set => SetValue(ShowPreviewFeaturesProperty, value);
        }

        public void PresentationTimeRadioButtonClicked(object sender, RoutedEventArgs args)
        {
            // All three checks must pass: the control's DataContext is a RoutingOutputStream, the
            // sender is a RadioButton, and that button's own DataContext is an
            // IPresentationTimeOption.
            if (DataContext is RoutingOutputStream outputStream
                && sender is RadioButton radioButton
                && radioButton.DataContext is IPresentationTimeOption selectedOption)
            {
                // If no command is bound, the null-conditional call does nothing, yet the method
                // still returns here without throwing.
                SetPresentationTimeCommand?.Execute(new SetPresentationTimeCommandArgs(outputStream, selectedOption.PresentationTime));
                return;
            }

            // Reached on any failed check, for example a sender that is not a RadioButton.
            throw new ArgumentException($"{nameof(PresentationTimeRadioButtonClicked)} get invalid arguments!");
        }
    }
}
