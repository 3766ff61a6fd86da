using ViewModels.Import;

namespace TelbeVo.DialogsAndWindows;

using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Threading;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Collections;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.Import;
using TelbeVo.XamlUtils;
using SvgControl = TelbeVo.Controls.Common.Svg;
using SvgIcon = TelbeVo.Controls.Common.Svg;
using System;
using System.Diagnostics;
using System.Linq;


public partial class ImportDialog : DragableWindow
{
    private TorvimexMap xe_NagiliMap;
    private Border xe_IdentifyBorder;
    private Border xe_NameHeaderBorder;
    private Border xe_VendorTypeBorder;
    private Border xe_RedundancyBorder;
    private Border xe_MacAddressBorder;
    private Border xe_Name2Border;
    private Border xe_VendorType2Border;
    private Border xe_Redundancy2Border;
    private Border xe_MacAddress2Border;

    private void InitializeComponent()
    {
        Name = "thisControl";
        PlatformClasses.SetMac(this, "RoundCornersResizableWindowMacOsFix");
        PlatformClasses.SetWindows(this, "RoundCornersResizableWindow");
        PlatformClasses.SetWindows11(this, "RoundCornersResizableWindow11Fix");
        MinWidth = 600;
        MinHeight = 370;
        Height = 580;
        Width = 1500;
        WindowStartupLocation = WindowStartupLocation.CenterOwner;
        Title = Properties.Resources.ImportDialog_Title;

        Resources.Add("GridLengthConverter", CreateGridLengthConverter());
        Resources.Add("YesNoConverter", CreateYesNoConverter());

        CreateStyles();

        var dialogRoot = new DialogRoot();
        Content = dialogRoot;
        dialogRoot.Bind(DialogRoot.TitleProperty, new Binding("DialogTitle"));
        dialogRoot.Bind(DialogRoot.ButtonCloseCommandProperty, new Binding("CloseCommand"));
        dialogRoot.Bind(DialogRoot.ButtonPrimaryCommandProperty, new Binding("ApplyCommand"));
        dialogRoot.ButtonPrimaryContent = Properties.Resources.ImportDialog_Apply;
        dialogRoot.Bind(DialogRoot.ButtonCancelCommandProperty, new Binding("CloseCommand"));
        dialogRoot.ButtonCancelContent = Properties.Resources.ImportDialog_Cancel;
        dialogRoot.TitleBarContent = CreateTitleBarContent();
        dialogRoot.FooterContent = CreateFooterContent();
        dialogRoot.Content = CreateTableContent();

        var nameScope = new NameScope();
        nameScope.Register("thisControl", this);
        nameScope.Register("xe_IdentifyBorder", xe_IdentifyBorder);
        nameScope.Register("xe_NameHeaderBorder", xe_NameHeaderBorder);
        nameScope.Register("xe_VendorTypeBorder", xe_VendorTypeBorder);
        nameScope.Register("xe_RedundancyBorder", xe_RedundancyBorder);
        nameScope.Register("xe_MacAddressBorder", xe_MacAddressBorder);
        nameScope.Register("xe_Name2Border", xe_Name2Border);
        nameScope.Register("xe_VendorType2Border", xe_VendorType2Border);
        nameScope.Register("xe_Redundancy2Border", xe_Redundancy2Border);
        nameScope.Register("xe_MacAddress2Border", xe_MacAddress2Border);
        nameScope.Register("xe_NagiliMap", xe_NagiliMap);
        NameScope.SetNameScope(this, nameScope);
        nameScope.Complete();
    }

    #region Layout
    private static DynamicResourceExtension DynamicResource(string key) => new DynamicResourceExtension(key);

    private static Style CreateStyle(Func<Selector, Selector> selector, params object[] content)
    {
        var style = new Style(selector);
        foreach (var item in content)
        {
            if (item is SetterBase setter)
                style.Setters.Add(setter);
            else if (item is IStyle child)
                style.Children.Add(child);
        }

        return style;
    }

    private static Style CreateColoredTextStyle(string className, string brushKey) =>
        CreateStyle(x => x.Nesting().Class(className),
            new Setter(TextBlock.ForegroundProperty, DynamicResource(brushKey)),
            new Setter(TextBlock.FontSizeProperty, 13d));

    private static Style CreateErrorLabelStyle(string className, string brushKey, string text) =>
        CreateStyle(x => x.Nesting().Descendant().OfType<TextBlock>().Class(className),
            new Setter(TextBlock.ForegroundProperty, DynamicResource(brushKey)),
            new Setter(TextBlock.TextProperty, text));

    private void CreateStyles()
    {
        Styles.Add(CreateStyle(x => x.OfType<TextBlock>(),
            new Setter(TextBlock.FontFamilyProperty, Application.Current?.FindResource("DefaultFontFamily")),
            CreateStyle(x => x.Nesting().Class("TableHeader"),
                new Setter(TextBlock.FontSizeProperty, 11d),
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Purple4Brush")),
                new Setter(Layoutable.MinWidthProperty, 100d)),
            CreateStyle(x => x.Nesting().Class("BadgeHeader"),
                new Setter(TextBlock.FontSizeProperty, 13d),
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Gray5Brush"))),
            CreateStyle(x => x.Nesting().Class("ConnectionsWarning"),
                new Setter(TextBlock.FontSizeProperty, 13d),
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Red4Brush")),
                new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center))));

        Styles.Add(CreateStyle(x => x.Is<TorvimexMapItem>().Class("CommonMapItem"),
            new Setter(TorvimexMapItem.MinPortWidthProperty, 25d),
            CreateStyle(x => x.Nesting().Descendant().OfType<TorvimexBox>().Class("ItemBox"),
                new Setter(TorvimexBox.BackgroundProperty, DynamicResource("Gray2Brush")),
                new Setter(Layoutable.MinHeightProperty, 43d),
                new Setter(Layoutable.MarginProperty, new Thickness(0, 0, 0, 1)),
                CreateStyle(x => x.Nesting().Class("isInvisible"),
                    new Setter(Visual.IsVisibleProperty, false)),
                CreateStyle(x => x.Nesting().Class("isError"),
                    new Setter(TorvimexBox.BackgroundProperty, DynamicResource("Red1Brush")),
                    new Setter(Visual.OpacityProperty, 1d),
                    new Setter(Visual.IsVisibleProperty, true))),
            CreateStyle(x => x.Nesting().Descendant().OfType<TextBlock>(),
                CreateColoredTextStyle("ItemDeviceName", "Gray6Brush"),
                CreateColoredTextStyle("ItemDeviceVendorType", "Gray5Brush"),
                CreateColoredTextStyle("Redundancy", "Gray5Brush"),
                CreateColoredTextStyle("MacAddress", "Gray5Brush")),
            CreateStyle(x => x.Nesting().Descendant().OfType<TextBlock>().Class("ErrorText"),
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Red4Brush")),
                new Setter(TextBlock.FontSizeProperty, 13d),
                new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap)),
            CreateStyle(x => x.Nesting().Descendant().OfType<Border>().Class("ErrorIcon"),
                new Setter(Visual.IsVisibleProperty, false),
                new Setter(Layoutable.WidthProperty, 28d),
                new Setter(Layoutable.HeightProperty, 28d),
                new Setter(Border.CornerRadiusProperty, new CornerRadius(14)),
                CreateStyle(x => x.Nesting().Class("isWarning"),
                    new Setter(Visual.IsVisibleProperty, true),
                    new Setter(Border.BackgroundProperty, DynamicResource("Orange4Brush"))),
                CreateStyle(x => x.Nesting().Class("isError"),
                    new Setter(Visual.IsVisibleProperty, true),
                    new Setter(Border.BackgroundProperty, DynamicResource("Red4Brush")))),
            CreateStyle(x => x.Nesting().Descendant().OfType<Button>().Class("IdentifyButton"),
                new Setter(TemplatedControl.BackgroundProperty, DynamicResource("Gray0Brush")),
                new Setter(Layoutable.WidthProperty, 28d),
                new Setter(Layoutable.HeightProperty, 28d),
                new Setter(TemplatedControl.CornerRadiusProperty, new CornerRadius(14)),
                new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
                new Setter(TemplatedControl.ForegroundProperty, DynamicResource("Purple4"))),
            CreateErrorLabelStyle("DifferentDeviceTypeLabel", "Orange4Brush",
                Properties.Resources.ImportDialog_ErrorLabel_DifferentDeviceType),
            CreateErrorLabelStyle("DifferentNetworkModelLabel", "Orange4Brush",
                Properties.Resources.ImportDialog_ErrorLabel_DifferentNetworkMode),
            CreateErrorLabelStyle("UnboundTalkersLabel", "Orange4Brush",
                Properties.Resources.ImportDialog_ErrorLabel_UnboundTalkers),
            CreateErrorLabelStyle("ErrorLabel", "Red4Brush",
                Properties.Resources.ImportDialog_ErrorLabel_TargetOffline),
            CreateStyle(x => x.Nesting().Descendant().OfType<Border>().Class("Port"),
                new Setter(Layoutable.WidthProperty, 21d),
                new Setter(Layoutable.HeightProperty, 21d),
                new Setter(Border.CornerRadiusProperty, new CornerRadius(10)),
                new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
                new Setter(Border.BackgroundProperty, DynamicResource("Gray2Brush")),
                CreateStyle(x => x.Nesting().Class(":pointerover"),
                    new Setter(Border.BackgroundProperty, DynamicResource("Gray3Brush"))),
                CreateStyle(x => x.Nesting().Descendant().OfType<SvgControl>(),
                    new Setter(SvgControl.PathProperty, "/Assets/Icons/close.svg")))));

        Styles.Add(CreateStyle(x => x.OfType<TorvimexOriginMapItem>().Class("OriginMapItem"),
            CreateStyle(x => x.Nesting().Descendant().OfType<Border>().Class("OriginPort"),
                new Setter(Layoutable.MarginProperty, new Thickness(4, 0, 0, 0)),
                CreateStyle(x => x.Nesting().Descendant().OfType<SvgControl>(),
                    new Setter(SvgControl.PathProperty, "/Assets/Icons/ic-drag-connection-outline.svg"))),
            CreateStyle(x => x.Nesting().Class(":isDragging").Descendant().OfType<Border>().Class("OriginPort"),
                new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Arrow)),
                new Setter(Border.BackgroundProperty, DynamicResource("Gray2Brush")),
                CreateStyle(x => x.Nesting().Descendant().OfType<SvgControl>(),
                    new Setter(Visual.IsVisibleProperty, false))),
            CreateStyle(x => x.Nesting().Class(":pointerover").Descendant().OfType<Border>().Class("OriginPort")
                    .Descendant().OfType<SvgControl>(),
                new Setter(SvgControl.PathProperty, "/Assets/Icons/ic-drag-connection-filled.svg")),
            CreateStyle(x => x.Nesting().Class(":isDraggingSource"),
                CreateStyle(x => x.Nesting().Descendant().OfType<Border>().Class("OriginPort")
                        .Descendant().OfType<SvgControl>(),
                    new Setter(Visual.IsVisibleProperty, true),
                    new Setter(SvgControl.PathProperty, "/Assets/Icons/ic-drag-connection-filled.svg"))),
            CreateStyle(x => x.Nesting().Class(":hasConnection"),
                new Setter(TorvimexMapItem.CanStartConnectionProperty, false),
                CreateStyle(x => x.Nesting().Descendant().OfType<SvgControl>(),
                    new Setter(SvgControl.PathProperty, "/Assets/Icons/ic-drag-connection-outline.svg")))));

        Styles.Add(CreateStyle(x => x.OfType<TorvimexTargetMapItem>().Class("TargetMapItem"),
            new Setter(TorvimexMapItem.IsPortVisibleProperty, false),
            CreateStyle(x => x.Nesting().Descendant().OfType<Border>().Class("TargetPort"),
                new Setter(Layoutable.MarginProperty, new Thickness(0, 0, 4, 0))),
            CreateStyle(x => x.Nesting().Class(":isDragging"),
                new Setter(TorvimexMapItem.IsPortVisibleProperty, true),
                CreateStyle(x => x.Nesting().Descendant().OfType<Border>().Class("TargetPort")
                        .Descendant().OfType<SvgControl>(),
                    new Setter(SvgControl.PathProperty, "/Assets/Icons/ic-drag-connection-outline.svg")),
                CreateStyle(x => x.Nesting().Not(y => y.Class(":isValidTarget")),
                    new Setter(TorvimexMapItem.IsPortVisibleProperty, false))),
            CreateStyle(x => x.Nesting().Class(":hasConnection"),
                new Setter(TorvimexMapItem.IsPortVisibleProperty, true)),
            CreateStyle(x => x.Nesting().Class(":hasConnection").Class(":isDragging").Not(y => y.Class(":isValidTarget"))
                    .Descendant().OfType<Border>().Class("TargetPort"),
                new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Arrow)),
                new Setter(Border.BackgroundProperty, DynamicResource("Gray2Brush")),
                CreateStyle(x => x.Nesting().Descendant().OfType<SvgControl>(),
                    new Setter(Visual.IsVisibleProperty, false)))));

        Styles.Add(CreateStyle(x => x.OfType<MappingLine>(),
            new Setter(Shape.StrokeProperty, DynamicResource("Gray2Brush")),
            new Setter(Shape.StrokeThicknessProperty, 1d),
            CreateStyle(x => x.Nesting().Class("isError"),
                new Setter(Shape.StrokeProperty, DynamicResource("Gray2Brush")),
                new Setter(Shape.StrokeDashArrayProperty, new AvaloniaList<double> { 3, 3 })),
            CreateStyle(x => Selectors.Or(x.Nesting().Class(":isSourceHovered"), x.Nesting().Class(":isTargetHovered")),
                new Setter(Shape.StrokeProperty, DynamicResource("Purple4Brush")),
                new Setter(Visual.ZIndexProperty, 1))));

        Styles.Add(CreateStyle(x => x.OfType<TorvimexMap>().Descendant().OfType<Path>().Class("PendingLine"),
            new Setter(Shape.StrokeProperty, DynamicResource("Purple4Brush")),
            new Setter(Shape.FillProperty, DynamicResource("Purple4Brush")),
            new Setter(Shape.StrokeThicknessProperty, 1d)));

        Styles.Add(CreateStyle(x => x.OfType<GridSplitter>(),
            new Setter(GridSplitter.ResizeDirectionProperty, GridResizeDirection.Columns),
            new Setter(Layoutable.WidthProperty, 6d),
            new Setter(TemplatedControl.BackgroundProperty, new ImmutableSolidColorBrush(0x00FFFFFFu)),
            new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left)));

        Styles.Add(CreateStyle(x => x.OfType<CircleItem>().Class("Badge"),
            new Setter(TemplatedControl.BackgroundProperty, DynamicResource("Orange4Brush")),
            new Setter(Layoutable.HeightProperty, 16d),
            new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
            CreateStyle(x => x.Nesting().Child().OfType<TextBlock>(),
                new Setter(TextBlock.FontSizeProperty, 11d),
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Gray0Brush")),
                new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center),
                new Setter(Layoutable.MarginProperty, new Thickness(5, 0, 5, 0)))));

        Styles.Add(CreateStyle(x => x.OfType<CircleItem>().Class("MatchesBadge"),
            new Setter(TemplatedControl.BackgroundProperty, DynamicResource("Orange4Brush")),
            CreateStyle(x => x.Nesting().Class("hasAllMatches"),
                new Setter(TemplatedControl.BackgroundProperty, DynamicResource("Purple4Brush")))));

        Styles.Add(CreateStyle(x => x.OfType<CircleItem>().Class("IssuesBadge"),
            new Setter(TemplatedControl.BackgroundProperty, DynamicResource("Red4Brush")),
            CreateStyle(x => x.Nesting().Class("hasNoErrors"),
                new Setter(TemplatedControl.BackgroundProperty, DynamicResource("Purple4Brush")))));
    }

    private static SvgControl CreateIcon(double width, double height, Thickness margin, string path) =>
        new SvgControl(new UriContextProvider())
        {
            Width = width,
            Height = height,
            Margin = margin,
            Path = path
        };

    private static Button CreateBarButton(string commandPath, SvgControl icon, string text)
    {
        var button = new Button
        {
            Content = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                Children = { icon, new TextBlock { Text = text } }
            }
        };
        button.Classes.Add("Common");
        button.Classes.Add("Level1");
        button.Bind(Button.CommandProperty, new Binding(commandPath));
        return button;
    }

    private static StackPanel CreateTitleBarContent()
    {
        var separator = new Border();
        separator.Classes.Add("HorizontalSeparator");

        var panel = new StackPanel
        {
            Children =
            {
                CreateBarButton("AutoMatchCommand",
                    CreateIcon(18, 8, new Thickness(0, 0, 5, 0), "/Assets/Icons/ic-connected-minimal.svg"),
                    Properties.Resources.ImportDialog_MatchAll),
                CreateBarButton("ClearMatchesCommand",
                    CreateIcon(19, 12, new Thickness(0, 0, 3, 0), "/Assets/Icons/ic-disconnected-minimal.svg"),
                    Properties.Resources.ImportDialog_ClearAll),
                separator
            }
        };
        panel.Classes.Add("DialogBarContainer");
        return panel;
    }

    private static TextBlock CreateBadgeHeader(string text)
    {
        var header = new TextBlock { Text = text, VerticalAlignment = VerticalAlignment.Center };
        header.Classes.Add("BadgeHeader");
        return header;
    }

    private static Grid CreateFooterContent()
    {
        var networkStatus = new NetworkInterfaceStatus();
        networkStatus.Bind(StyledElement.DataContextProperty, new Binding("NetworkInterfaceStatusVM"));

        var matchesText = new TextBlock();
        matchesText.Bind(TextBlock.TextProperty, new MultiBinding
        {
            StringFormat = "{0}/{1}",
            Bindings = { new Binding("CurrentMatchesCount"), new Binding("MaxMatchesCount") }
        });
        var matchesBadge = new CircleItem { Content = matchesText };
        matchesBadge.Classes.Add("Badge");
        matchesBadge.Classes.Add("MatchesBadge");
        matchesBadge.BindClass("hasAllMatches", new Binding("HasAllMatches"), null);

        var issuesText = new TextBlock();
        issuesText.Bind(TextBlock.TextProperty, new Binding("IssuesCount"));
        var issuesBadge = new CircleItem { Content = issuesText };
        issuesBadge.Classes.Add("Badge");
        issuesBadge.Classes.Add("IssuesBadge");
        issuesBadge.BindClass("hasNoErrors", new Binding("HasNoErrors"), null);

        var separator = new Border();
        separator.Classes.Add("HorizontalSeparator");

        var badgesPanel = new StackPanel
        {
            Children =
            {
                CreateBadgeHeader(Properties.Resources.ImportDialog_MatchesBadge),
                matchesBadge,
                new Border(),
                CreateBadgeHeader(Properties.Resources.ImportDialog_IssuesBadge),
                issuesBadge,
                separator
            }
        };
        badgesPanel.Classes.Add("DialogBarContainer");

        var footer = new Grid
        {
            ColumnDefinitions = new ColumnDefinitions("*,Auto"),
            Children = { networkStatus, badgesPanel }
        };
        footer.Classes.Add("DialogBarContainer");
        return footer;
    }

    private static TextBlock CreateHeaderText(string text, Thickness margin)
    {
        var header = new TextBlock { Text = text, Margin = margin, VerticalAlignment = VerticalAlignment.Center };
        header.Classes.Add("TableHeader");
        return header;
    }

    private static Border CreateSpacer(int row, int column, Thickness margin)
    {
        var spacer = new Border { Margin = margin };
        Grid.SetRow(spacer, row);
        Grid.SetColumn(spacer, column);
        return spacer;
    }

    private static GridSplitter CreateSplitter(int row, int column)
    {
        var splitter = new GridSplitter();
        Grid.SetRow(splitter, row);
        Grid.SetColumn(splitter, column);
        return splitter;
    }

    private static Border CreateColumnHeader(int column, Thickness margin, string text)
    {
        var border = new Border
        {
            Margin = margin,
            BorderThickness = new Thickness(1, 0, 0, 0),
            Child = CreateHeaderText(text, new Thickness(8, 0, 0, 0))
        };
        Grid.SetRow(border, 1);
        Grid.SetColumn(border, column);
        border.Bind(Border.BorderBrushProperty, DynamicResource("Gray3Brush"));
        return border;
    }

    private ScrollViewer CreateTableContent()
    {
        var grid = new Grid
        {
            RowDefinitions = new RowDefinitions("42,42,*"),
            ColumnDefinitions = new ColumnDefinitions("160,150,125,360,0,125,150,125,170,*")
        };
        grid.Bind(Panel.BackgroundProperty, DynamicResource("Gray0Brush"));

        var dialogBar = new Border { BorderThickness = new Thickness(0, 0, 0, 1) };
        dialogBar.Classes.Add("DialogBar");
        Grid.SetColumnSpan(dialogBar, 10);
        grid.Children.Add(dialogBar);

        var savedDevicesHeader = new Border
        {
            Margin = new Thickness(12, 7, 0, 7),
            BorderThickness = new Thickness(0, 0, 1, 0),
            Child = CreateHeaderText(Properties.Resources.ImportDialog_Column_SavedDevices, default)
        };
        Grid.SetColumn(savedDevicesHeader, 0);
        Grid.SetColumnSpan(savedDevicesHeader, 4);
        savedDevicesHeader.Bind(Border.BorderBrushProperty, DynamicResource("Gray3Brush"));
        grid.Children.Add(savedDevicesHeader);

        grid.Children.Add(CreateSpacer(0, 4, new Thickness(19, 0, 28, 0)));

        var targetDevicesText = CreateHeaderText(Properties.Resources.ImportDialog_Column_TargetDevices, new Thickness(8, 0, 0, 0));
        targetDevicesText.HorizontalAlignment = HorizontalAlignment.Left;
        targetDevicesText.ClipToBounds = false;
        xe_IdentifyBorder = new Border { Margin = new Thickness(0, 7, 0, 7), Child = targetDevicesText };
        Grid.SetColumn(xe_IdentifyBorder, 4);
        grid.Children.Add(xe_IdentifyBorder);

        grid.Children.Add(CreateSplitter(0, 4));

        grid.Children.Add(CreateSpacer(1, 0, new Thickness(12, 0, 100, 0)));

        var nameText = CreateHeaderText(Properties.Resources.ImportDialog_Column_Name, new Thickness(12, 0, 0, 0));
        Grid.SetRow(nameText, 1);
        xe_NameHeaderBorder = new Border { Margin = new Thickness(12, 7, 0, 7), Child = nameText };
        Grid.SetRow(xe_NameHeaderBorder, 1);
        grid.Children.Add(xe_NameHeaderBorder);

        grid.Children.Add(CreateSpacer(1, 1, new Thickness(0, 0, 100, 0)));
        xe_VendorTypeBorder = CreateColumnHeader(1, new Thickness(0, 7, 0, 7), Properties.Resources.ImportDialog_Column_VendorType);
        grid.Children.Add(xe_VendorTypeBorder);
        grid.Children.Add(CreateSplitter(1, 1));

        grid.Children.Add(CreateSpacer(1, 2, new Thickness(0, 0, 90, 0)));
        xe_RedundancyBorder = CreateColumnHeader(2, new Thickness(0, 7, 0, 7), Properties.Resources.ImportDialog_Column_Redundancy);
        xe_RedundancyBorder.ClipToBounds = true;
        grid.Children.Add(xe_RedundancyBorder);
        grid.Children.Add(CreateSplitter(1, 2));

        grid.Children.Add(CreateSpacer(1, 3, new Thickness(0, 0, 302, 0)));
        xe_MacAddressBorder = CreateColumnHeader(3, new Thickness(0, 7, 167, 7), Properties.Resources.ImportDialog_Column_MacAddress);
        grid.Children.Add(xe_MacAddressBorder);
        grid.Children.Add(CreateSplitter(1, 3));

        grid.Children.Add(CreateSpacer(1, 5, new Thickness(0, 0, 100, 0)));
        xe_Name2Border = CreateColumnHeader(5, new Thickness(0, 7, 0, 7), Properties.Resources.ImportDialog_Column_Name);
        grid.Children.Add(xe_Name2Border);
        var nameSplitter = CreateSplitter(1, 5);
        nameSplitter.IsEnabled = false;
        grid.Children.Add(nameSplitter);

        var vendorTypeSpacer = CreateSpacer(1, 6, new Thickness(0, 0, 100, 0));
        vendorTypeSpacer.MaxWidth = 0;
        vendorTypeSpacer.MinWidth = 0;
        grid.Children.Add(vendorTypeSpacer);
        xe_VendorType2Border = CreateColumnHeader(6, new Thickness(0, 7, 0, 7), Properties.Resources.ImportDialog_Column_VendorType);
        grid.Children.Add(xe_VendorType2Border);
        grid.Children.Add(CreateSplitter(1, 6));

        grid.Children.Add(CreateSpacer(1, 7, new Thickness(0, 0, 90, 0)));
        xe_Redundancy2Border = CreateColumnHeader(7, new Thickness(0, 7, 0, 7), Properties.Resources.ImportDialog_Column_Redundancy);
        xe_Redundancy2Border.ClipToBounds = true;
        grid.Children.Add(xe_Redundancy2Border);
        grid.Children.Add(CreateSplitter(1, 7));

        grid.Children.Add(CreateSpacer(1, 8, new Thickness(0, 0, 148, 0)));
        xe_MacAddress2Border = CreateColumnHeader(8, new Thickness(0, 7, 48, 7), Properties.Resources.ImportDialog_Column_MacAddress);
        grid.Children.Add(xe_MacAddress2Border);
        var macAddressSplitter = CreateSplitter(1, 8);
        macAddressSplitter.ResizeBehavior = GridResizeBehavior.PreviousAndCurrent;
        grid.Children.Add(macAddressSplitter);

        xe_NagiliMap = new TorvimexMap
        {
            BezierOffset = 40,
            OriginItemTemplate = new FuncDataTemplate<SavedDevice>(BuildOriginMapItem),
            TargetItemTemplate = new FuncDataTemplate<TargetDevice>((_, _) => (Control)XamlClosure_36.Build_4(new UriContextProvider { Dialog = this })),
            MappingTemplate = new FuncDataTemplate<ImportConnection>((_, _) => BuildMappingLine())
        };
        xe_NagiliMap.Bind(TorvimexMap.OriginItemsSourceProperty, new Binding("OriginItems"));
        xe_NagiliMap.Bind(TorvimexMap.TargetItemsSourceProperty, new Binding("TargetItems"));
        xe_NagiliMap.Bind(TorvimexMap.MappingsProperty, new Binding("Matchings"));
        xe_NagiliMap.Bind(TorvimexMap.AvailabilityPredicateProperty, new Binding("Predicate"));
        xe_NagiliMap.Bind(TorvimexMap.CommandProperty, new Binding("HandleDrawCommand"));
        xe_NagiliMap.Bind(TorvimexMap.IsDraggingProperty, new Binding("IsDragging") { Mode = BindingMode.TwoWay });

        var mapScrollViewer = new ScrollViewer
        {
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
            HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled,
            Padding = new Thickness(12, 0, 12, 0),
            AllowAutoHide = true,
            Content = xe_NagiliMap
        };
        Grid.SetRow(mapScrollViewer, 2);
        Grid.SetColumnSpan(mapScrollViewer, 10);
        grid.Children.Add(mapScrollViewer);

        var tableScrollViewer = new ScrollViewer
        {
            VerticalScrollBarVisibility = ScrollBarVisibility.Disabled,
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto,
            AllowAutoHide = true,
            Margin = new Thickness(0, 0, 0, 1),
            Content = grid
        };
        Grid.SetRow(tableScrollViewer, 1);
        return tableScrollViewer;
    }

    /// <summary>
    /// Builds the row for the origin node in code. Each column width is bound to the Bounds.Width
    /// of a header border found through nameScope, so the row's columns stay lined up with the
    /// headers when those are resized.
    /// </summary>
    private Control BuildOriginMapItem(SavedDevice item, INameScope nameScope)
    {
        var gridLengthConverter = this.FindResource("GridLengthConverter") as IValueConverter;
        var yesNoConverter = this.FindResource("YesNoConverter") as IValueConverter;

        var originItem = new TorvimexOriginMapItem { IsPortVisible = true };
        originItem.Classes.Add("CommonMapItem");
        originItem.Classes.Add("OriginMapItem");

        var portIcon = new SvgIcon(App.ServiceProvider) { Width = 9, Height = 9 };
        portIcon.Bind(SvgIcon.ForegroundProperty, portIcon.GetResourceObservable("Purple4Brush"));

        var port = new Border { Child = portIcon };
        port.Classes.Add("Port");
        port.Classes.Add("OriginPort");
        originItem.Port = port;

        var rowContent = new TorvimexBox { Name = "xe_RowContent", IsRightToothVisible = true };
        // Child names are registered in the template's name scope so bindings and lookups by name
        // resolve inside this row.
        nameScope.Register("xe_RowContent", rowContent);
        rowContent.Classes.Add("ItemBox");
        rowContent.BindClass("isWarning", new Binding("IsWarning"), null!);
        rowContent.BindClass("isError", new Binding("IsError"), null!);
        originItem.Content = rowContent;

        var grid = new Grid
        {
            Name = "xe_OriginItemGrid",
            RowDefinitions = new RowDefinitions("*,Auto"),
            Margin = new Thickness(0, 8, 0, 8)
        };
        nameScope.Register("xe_OriginItemGrid", grid);

        // The order of these header names sets columns 0 to 3: name, vendor/type, redundancy, MAC
        // address.
        foreach (var headerName in new[] { "xe_NameHeaderBorder", "xe_VendorTypeBorder", "xe_RedundancyBorder", "xe_MacAddressBorder" })
        {
            var column = new ColumnDefinition();
            column.Bind(ColumnDefinition.WidthProperty, new Binding("Bounds.Width")
            {
                ElementName = headerName,
                Converter = gridLengthConverter,
                NameScope = new WeakReference<INameScope?>(nameScope)
            });
            grid.ColumnDefinitions.Add(column);
        }
        // A fixed fifth column (index 4) of 36 pixels holds the error icon.
        grid.ColumnDefinitions.Add(new ColumnDefinition(36, GridUnitType.Pixel));
        rowContent.Child = grid;

        var nameText = new TextBlock
        {
            Name = "xe_OriginItemName",
            Margin = new Thickness(12, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center
        };
        nameScope.Register("xe_OriginItemName", nameText);
        nameText.Bind(TextBlock.TextProperty, new Binding("Name"));
        nameText.Classes.Add("ItemDeviceName");
        grid.Children.Add(nameText);

        var vendorTypePanel = new StackPanel
        {
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(8, 0, 0, 0)
        };
        Grid.SetColumn(vendorTypePanel, 1);

        var vendorText = new TextBlock { Name = "xe_OriginItemVendor" };
        vendorText.Bind(TextBlock.TextProperty, new Binding("Vendor"));
        vendorText.Classes.Add("ItemDeviceVendorType");
        nameScope.Register("xe_OriginItemVendor", vendorText);
        vendorTypePanel.Children.Add(vendorText);

        var typeText = new TextBlock { Name = "xe_OriginItemType" };
        typeText.Bind(TextBlock.TextProperty, new Binding("Type"));
        typeText.Classes.Add("ItemDeviceVendorType");
        nameScope.Register("xe_OriginItemType", typeText);
        vendorTypePanel.Children.Add(typeText);
        grid.Children.Add(vendorTypePanel);

        var redundancyText = new TextBlock
        {
            Margin = new Thickness(8, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center
        };
        Grid.SetColumn(redundancyText, 2);
        redundancyText.Classes.Add("Redundancy");
        redundancyText.Bind(TextBlock.TextProperty, new Binding("IsRedundant") { Converter = yesNoConverter });
        grid.Children.Add(redundancyText);

        var macText = new TextBlock
        {
            Name = "xe_OriginItemMac",
            Margin = new Thickness(8, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center
        };
        Grid.SetColumn(macText, 3);
        macText.Bind(TextBlock.TextProperty, new Binding("MacAddress"));
        macText.Classes.Add("MacAddress");
        nameScope.Register("xe_OriginItemMac", macText);
        grid.Children.Add(macText);

        var errorIcon = new Border
        {
            Margin = new Thickness(0, 0, 8, 0),
            VerticalAlignment = VerticalAlignment.Center,
            Child = new TextBlock
            {
                Text = "!",
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Foreground = Brushes.White,
                FontSize = 18
            }
        };
        Grid.SetColumn(errorIcon, 4);
        // The icon spans both rows so it stays centred beside the data and the error text.
        Grid.SetRowSpan(errorIcon, 2);
        errorIcon.Classes.Add("ErrorIcon");
        errorIcon.BindClass("isWarning", new Binding("IsWarning"), null!);
        errorIcon.BindClass("isError", new Binding("IsError"), null!);
        grid.Children.Add(errorIcon);

        var errorPanel = new StackPanel { Margin = new Thickness(12, 6, 8, 0) };
        Grid.SetRow(errorPanel, 1);
        // The error text spans only the four data columns and leaves the icon column free.
        Grid.SetColumnSpan(errorPanel, 4);

        var differentDeviceTypeLabel = new TextBlock();
        differentDeviceTypeLabel.Classes.Add("ErrorText");
        differentDeviceTypeLabel.Classes.Add("DifferentDeviceTypeLabel");
        differentDeviceTypeLabel.Bind(Visual.IsVisibleProperty, new Binding("IsDeviceTypeMismatch"));
        errorPanel.Children.Add(differentDeviceTypeLabel);

        var differentNetworkModelLabel = new TextBlock();
        differentNetworkModelLabel.Classes.Add("ErrorText");
        differentNetworkModelLabel.Classes.Add("DifferentNetworkModelLabel");
        differentNetworkModelLabel.Bind(Visual.IsVisibleProperty, new Binding("IsRedundantModelMismatch"));
        errorPanel.Children.Add(differentNetworkModelLabel);

        var errorLabel = new TextBlock();
        errorLabel.Classes.Add("ErrorText");
        errorLabel.BindClass("ErrorLabel", new Binding("IsError"), null!);
        errorLabel.BindClass("UnboundTalkersLabel", new Binding("HasUnboundTalkersIds"), null!);
        // This label is shown when either flag is set; its class decides which message style
        // applies.
        errorLabel.Bind(Visual.IsVisibleProperty, new MultiBinding
        {
            Converter = BoolConverters.Or,
            Bindings = { new Binding("HasUnboundTalkersIds"), new Binding("IsError") }
        });
        errorPanel.Children.Add(errorLabel);
        grid.Children.Add(errorPanel);

        return originItem;
    }

    private sealed class UriContextProvider : IServiceProvider, IUriContext, Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlParentStackProvider
    {
        public Uri BaseUri { get; set; } = new Uri("avares://TelbeVo/DialogsAndWindows/ImportDialog.axaml");

        /// <summary>
        /// The dialog whose name scope (ElementName bindings) and resources (static resources) a
        /// template built with this provider uses.
        /// </summary>
        public ImportDialog? Dialog { get; init; }

        public IEnumerable<object> Parents => Dialog is null ? [] : [Dialog];

        public object GetService(Type serviceType) =>
            serviceType == typeof(IUriContext) || serviceType == typeof(Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlParentStackProvider) ? this
            : serviceType == typeof(INameScope) && Dialog is not null ? NameScope.GetNameScope(Dialog) : null;
    }
    #endregion

    private void BlockMoveWhenResizing()
    {
        if (IsResizing)
            IsMoveEnabled = false;
        else
            IsMoveEnabled = true;
    }

    #region Event Handlers
     private async void OnMapItemMoved(object sender, RoutedEventArgs e) => await Task.Delay(200);

    private async void MapItem_OnLayoutUpdated(object sender, EventArgs e)
    {
        await Task.Delay(100);
        Dispatcher.UIThread.Invoke(() => xe_NagiliMap?.InvalidateVisual());
    }

    private void Canvas_OnPointerPressed(object sender, RoutedEventArgs e) => xe_NagiliMap.ClearSelectedOriginMapItem();
    #endregion
}
