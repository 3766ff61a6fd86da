/*
 * Static builders create the cell controls for a grid of connection-like rows. Each call returns a
 * fresh control tree whose text is bound by property name to whatever data context the cell
 * inherits, so one builder can serve every row without shared state. The simple cells show one
 * value each. The talker and listener cells pair a name with a stream index and add a tooltip and
 * a style class taken from nested properties of the row's connection.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using TelbeVo.Controls.Common;

namespace TelbeVo.DialogsAndWindows;

public partial class DebugWindow : Window
{
    /// <summary>
    /// Plain cell with no layout settings of its own, so it takes the host's default alignment and
    /// margin.
    /// </summary>
    private static Control BuildFirstNameCell()
    {
        return new TextBlock { [!TextBlock.TextProperty] = new Binding("FirstName") };
    }

    private static Control BuildTitleCell()
    {
        // The border's fixed background fills behind the bound title, marking this column apart
        // from the others.
        return new Border
        {
            Background = new ImmutableSolidColorBrush(0xFF00FFFF),
            Child = new TextBlock { [!TextBlock.TextProperty] = new Binding("Title") }
        };
    }

    private static Control BuildLastNameCell()
    {
        return new TextBlock { [!TextBlock.TextProperty] = new Binding("LastName") };
    }

    private static Control BuildAgeCell()
    {
        // The age is shown as button content; no click handler is attached here, so pressing it
        // runs no code from this class.
        return new Button
        {
            Content = new TextBlock { [!TextBlock.TextProperty] = new Binding("Age") }
        };
    }

    private static Control BuildCityCell()
    {
        return new TextBlock { [!TextBlock.TextProperty] = new Binding("City") };
    }

    private static Control BuildOccupationCell()
    {
        return new TextBlock { [!TextBlock.TextProperty] = new Binding("Occupation") };
    }

    private static Control BuildTalkerCell()
    {
        // The tooltip path walks Connection.Talker, so if any link in that chain is null the
        // binding gives no value and no tooltip appears.
        var nameText = new TextBlock
        {
            [!TextBlock.TextProperty] = new Binding("TalkerName"),
            [!ToolTip.TipProperty] = new Binding("Connection.Talker.EntityId"),
            Classes = { "InformationCell" }
        };
        // Toggles the VirtualDevice style class from the bound boolean, letting styles restyle
        // virtual devices without code here.
        nameText.BindClass("VirtualDevice", new Binding("Connection.Talker.IsVirtual"), null!);

        // With columns "*,Auto", the name fills the remaining width and the underlined stream
        // index sits at the right, sized to its text.
        return new Grid
        {
            ColumnDefinitions = new ColumnDefinitions("*,Auto"),
            Margin = new Thickness(12, 0, 12, 0),
            VerticalAlignment = VerticalAlignment.Center,
            Children =
            {
                nameText,
                new TextBlock
                {
                    [!TextBlock.TextProperty] = new Binding("Connection.Core.TalkerStreamIndex"),
                    [Grid.ColumnProperty] = 1,
                    TextDecorations = TextDecorations.Underline,
                    Classes = { "InformationCell" }
                }
            }
        };
    }

    private static Control BuildListenerCell()
    {
        // Unlike the talker cell, the name text carries its own centering and 12-unit side
        // margins, which stack with the grid's own margins.
        var nameText = new TextBlock
        {
            [!TextBlock.TextProperty] = new Binding("ListenerName"),
            [!ToolTip.TipProperty] = new Binding("Connection.Listener.EntityId"),
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(12, 0, 12, 0),
            Classes = { "InformationCell" }
        };
        nameText.BindClass("VirtualDevice", new Binding("Connection.Talker.IsVirtual"), null!);

        return new Grid
        {
            ColumnDefinitions = new ColumnDefinitions("*,Auto"),
            Margin = new Thickness(12, 0, 12, 0),
            VerticalAlignment = VerticalAlignment.Center,
            Children =
            {
                nameText,
                new TextBlock
                {
                    [!TextBlock.TextProperty] = new Binding("Connection.Core.ListenerStreamIndex"),
                    [Grid.ColumnProperty] = 1,
                    TextDecorations = TextDecorations.Underline,
                    Classes = { "InformationCell" }
                }
            }
        };
    }

    private static Control BuildAvbInterfaceCell()
    {
        // Like the stream-type cell: one centered, padded text block in the InformationCell style.
        return new TextBlock
        {
            [!TextBlock.TextProperty] = new Binding("AvbInterface"),
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(12, 0, 12, 0),
            Classes = { "InformationCell" }
        };
    }

    private static Control BuildStreamTypeCell()
    {
        return new TextBlock
        {
            [!TextBlock.TextProperty] = new Binding("StreamType"),
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(12, 0, 12, 0),
            Classes = { "InformationCell" }
        };
    }
}
