/*
 * A user control for a routing stream input that exposes four command properties and one flag as
 * Avalonia styled properties, so that its markup and the hosting view can bind to them.
 * OpenEditNameFlyout opens the rename flyout on whichever of two name-editing elements is
 * currently visible.
 */
using Avalonia;
using Avalonia.Controls;
using System.Windows.Input;

namespace TelbeVo.Controls.Routing
{
	public partial class StreamInput : UserControl
	{
		/// <summary>
		/// The wrapper property reads and writes through GetValue and SetValue, so bindings and
		/// styles see every change.
		/// </summary>
		public static readonly StyledProperty<ICommand> DeleteCommandProperty =
			AvaloniaProperty.Register<StreamInput, ICommand>(nameof(DeleteCommand));

		public ICommand DeleteCommand
		{
			get => GetValue(DeleteCommandProperty);
			set => SetValue(DeleteCommandProperty, value);
		}

		public static readonly StyledProperty<ICommand> ShowTalkerCommandProperty =
			AvaloniaProperty.Register<StreamInput, ICommand>(nameof(ShowTalkerCommand));

		public ICommand ShowTalkerCommand
		{
			get => GetValue(ShowTalkerCommandProperty);
			set => SetValue(ShowTalkerCommandProperty, value);
		}

		public static readonly StyledProperty<ICommand> ShowTalkerChannelCommandProperty =
			AvaloniaProperty.Register<StreamInput, ICommand>(nameof(ShowTalkerChannelCommand));

		public ICommand ShowTalkerChannelCommand
		{
			get => GetValue(ShowTalkerChannelCommandProperty);
			set => SetValue(ShowTalkerChannelCommandProperty, value);
		}

		public static readonly StyledProperty<ICommand> RenameListenerStreamCommandProperty =
			AvaloniaProperty.Register<StreamInput, ICommand>(nameof(RenameListenerStreamCommand));

		public ICommand RenameListenerStreamCommand
		{
			get => GetValue(RenameListenerStreamCommandProperty);
			set => SetValue(RenameListenerStreamCommandProperty, value);
		}

		/// <summary>
		/// No default value is passed at registration, so this flag starts as false.
		/// </summary>
		public static readonly StyledProperty<bool> ShowPreviewFeaturesProperty =
			AvaloniaProperty.Register<StreamInput, bool>(nameof(ShowPreviewFeatures));

		public bool ShowPreviewFeatures
		{
			get => GetValue(ShowPreviewFeaturesProperty);
			set => SetValue(ShowPreviewFeaturesProperty, value);
		}

		public StreamInput()
		{
			// This loads the markup that creates the named elements used by OpenEditNameFlyout.
			InitializeComponent();
		}


		public void OpenEditNameFlyout()
		{
			// The header element wins if both are visible. If neither is visible, no flyout opens.
			if (EditableFlyoutText_Header_ListenerName.IsVisible)
			{
				EditableFlyoutText_Header_ListenerName.OpenFlyout();
			}
			else if (EditableFlyoutText_Subheader_ListenerName.IsVisible)
			{
				EditableFlyoutText_Subheader_ListenerName.OpenFlyout();
			}
		}
	}
}
