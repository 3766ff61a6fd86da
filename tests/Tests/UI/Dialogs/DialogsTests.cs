/*
 * Opens the dialogs and windows that need no controller service, from a container that
 * HeadlessApp.Compose builds without an address. Each test resolves a dialog service or menu
 * command, waits for the window, drives named controls and waits for the returned task. It then
 * checks what the window showed and what its buttons did. The three classes at the end record side
 * effects while alive: Avalonia binding log entries, NLog messages, and paths handed to a fake
 * xdg-open placed first on PATH. Each recorder undoes its change on Dispose.
 */
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.VisualTree;
using Microsoft.Extensions.DependencyInjection;
using Model.UserFeedback;
using NLog;
using NLog.Targets;
using TelbeVo.Controls;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.MainWindow;
using TelbeVo.DialogsAndWindows;
using ViewModels.AutoUpdate;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Content;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.MainWindow;
using ViewModels.Services;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.Teaching;
using TeachingTip = ViewModels.Teaching.TeachingTip;
using Xunit;

namespace Tests.UI.Dialogs;

/// <summary>
/// The dialogs and windows of the jobs that do not reach the controller service, opened as the app
/// opens them (its view models and dialog services from App's container), on the headless platform.
/// </summary>
public class DialogsTests
{
    [AvaloniaFact]
    public void OnlineModeExitPrompt_ListsItsChoices_AndKeepReportsCopy_AndDisconnectionNoticeShows()
    {
        using var services = HeadlessApp.Compose();
        var prompt = services.GetRequiredService<ITorvimexDialogService>().ShowDialog<IOnlineModeExitDialogViewModel>();

        var dialog = HeadlessApp.WaitForWindow<TorvimexDialog>();
        var choices = dialog.GetVisualDescendants().OfType<Button>().Where(b => b.DataContext is TorvimexDialogButtonListEntry).ToList();
        // Three list choices in this order, with Cancel as a separate button.
        Assert.Equal(["Save", "Discard", "Keep"], choices.Select(b => ((TorvimexDialogButtonListEntry)b.DataContext!).Content));
        Assert.Equal("Cancel", dialog.FindControl<Button>("xe_ButtonCancel")!.Content);
        // choices[2] is Keep.
        dialog.Click(choices[2]);

        HeadlessApp.WaitUntil(() => prompt.IsCompleted);
        // Keep answers COPY.
        Assert.Equal(OnlineModeExitDialogViewModel.DialogResult.COPY, prompt.Result);

        // The service-disconnection dialog of the same job: its message and the support address.
        var disconnected = services.GetRequiredService<ITorvimexDialogService>().ShowDialog<IServiceDisconnectionDialogViewModel>();
        var notice = HeadlessApp.WaitForWindow<TorvimexDialog>();
        var content = Assert.IsType<ServiceDisconnectionDialogContent>(((ITorvimexDialogViewModel)notice.DataContext!).Content);
        // Both the content's message and its contact-support command must appear in the window.
        Assert.Contains(notice.GetVisualDescendants().OfType<TextBlock>(), t => t.Text == content.Message);
        Assert.Contains(notice.GetVisualDescendants().OfType<Button>(), b => b.Command == content.ContactSupportCommand);
        notice.Click("xe_ButtonCancel");
        HeadlessApp.WaitUntil(() => disconnected.IsCompleted);
    }

    [AvaloniaFact]
    public void ExportingProgress_ShowsThePath_CancelCancelsTheExport_AndTheEndClosesIt()
    {
        using var services = HeadlessApp.Compose();
        var progress = services.GetRequiredService<IExportingProgressDialogService>();
        // The test itself ends this export task, here by cancelling it.
        var export = new TaskCompletionSource();
        var cancellation = new CancellationTokenSource();
        var path = Path.Combine(Path.GetTempPath(), "state.json");

        var shown = progress.ShowDialog(path, export.Task, cancellation, null);
        var dialog = HeadlessApp.WaitForWindow<TorvimexDialog>();
        Assert.Contains(dialog.GetVisualDescendants().OfType<TextBlock>(), t => t.Text == path);
        Assert.Contains(dialog.GetVisualDescendants().OfType<ProgressBar>(), p => p.IsIndeterminate);

        dialog.Click("xe_ButtonCancel");
        // Cancel only signals the token source; the dialog stays open until the export task ends.
        Assert.True(cancellation.IsCancellationRequested);
        // Ending the export as cancelled is what completes the dialog task and hides the window.
        export.SetCanceled();
        HeadlessApp.WaitUntil(() => shown.IsCompleted);
        Assert.False(dialog.IsVisible);
    }

    [AvaloniaFact]
    public void DifferentClockDomainsWarning_ConfirmWithDontShowAgain_IsNotShownAgain()
    {
        using var services = HeadlessApp.Compose();
        var warning = services.GetRequiredService<IDifferentClockDomainsDialogService>();
        var requested = 0;
        // Counts open requests, so the call to TryShowDialog below can be shown to open nothing.
        warning.DialogOpenRequest += (_, _) => requested++;

        var choice = warning.ShowDialog();
        var dialog = HeadlessApp.WaitForWindow<DifferentClockDomainsDialog>();
        dialog.FindControl<CheckBox>("xe_DontShowAgain")!.IsChecked = true;
        dialog.Click("xe_ConfirmButton");

        HeadlessApp.WaitUntil(() => choice.IsCompleted);
        Assert.True(choice.Result);
        // With Don't show again checked, TryShowDialog returns false and raises no open request.
        Assert.False(warning.TryShowDialog());
        Assert.Equal(0, requested);
    }

    [AvaloniaFact]
    public void About_ShowsTheAppAndItsLicences_WhichShipWithTheApp()
    {
        using var services = HeadlessApp.Compose();
        var shown = HeadlessApp.Menu(services).AboutCommand.ExecuteAsync(null);

        var dialog = HeadlessApp.WaitForWindow<AboutDialog>();
        Assert.True(dialog.FindControl<Control>("xe_AboutPage")!.IsVisible);
        dialog.Click("xe_NavigationButton");
        Assert.True(dialog.FindControl<Control>("xe_CreditsPage")!.IsVisible);

        var links = dialog.GetVisualDescendants().OfType<Button>().Where(b => b.DataContext is AboutDialogLinkItem).ToList();
        // The credits page offers two link buttons.
        Assert.Equal(2, links.Count);
        using (var log = new LogRecorder())
        {
            links.ForEach(link => dialog.Click(link));
            // A logged message containing "does not exist" would mean a link points at a file that
            // is missing.
            Assert.DoesNotContain(log.Messages, m => m.Contains("does not exist"));
        }

        dialog.Click("xe_CloseButton");
        HeadlessApp.WaitUntil(() => shown.IsCompleted);
    }

    [AvaloniaFact]
    public async Task Feedback_TakesTheForm_AndSendingNeedsTheFeedbackEndpoint()
    {
        using var services = HeadlessApp.Compose();
        var shown = HeadlessApp.Menu(services).SendFeedbackCommand.ExecuteAsync(null);

        var dialog = HeadlessApp.WaitForWindow<UserFeedbackDialog>();
        var viewModel = (UserFeedbackDialogViewModel)dialog.DataContext!;
        dialog.FindControl<TextBox>("xe_UserDescription")!.Text = "Routing works well";
        // Setting Text updates the view model through the binding at once.
        Assert.True(viewModel.IsDescriptionProvided);
        // The endpoint (sentry.io) cannot be reached from here: sending stays off and the dialog says so.
        Assert.False(viewModel.SendFeedbackCommand.CanExecute(null));
        Assert.True(dialog.FindControl<TextBlock>("xe_EndpointUnavailable")!.IsVisible);
        // Without a DSN the feedback service sends nothing and does not fail.
        await services.GetRequiredService<IUserFeedbackService>().ReportFeedback(new Sentry.SentryFeedback("test"));

        dialog.Click("xe_CancelButton");
        HeadlessApp.WaitUntil(() => shown.IsCompleted);
    }

    [AvaloniaFact]
    public void Survey_BadgeShowsWhenDue_AndAcceptingEndsIt()
    {
        using var services = HeadlessApp.Compose();
        var survey = services.GetRequiredService<ISurveyService>();
        services.GetRequiredService<ITeachingTipsService>().Dismiss(TeachingTip.SaveLoadGeneral);
        // With the end date set to tomorrow and PushBackSurvey called with 0, the survey counts as
        // due, which the visible badge confirms.
        ViewModels.Settings.SurveySettings.SurveyEndDate = DateTime.Today.AddDays(1);
        survey.PushBackSurvey(0);
        var menuBar = new AppMenuBar { DataContext = HeadlessApp.Menu(services) };
        var window = new Window { Content = menuBar, Width = 1200, Height = 200 };
        window.Show();

        // The badge is found by its localized text.
        var badge = menuBar.GetVisualDescendants().OfType<IconButton>().Single(b => b.Text == TelbeVo.Properties.Resources.TeachingTip_Survey_Badge);
        Assert.True(badge.IsEffectivelyVisible);
        services.GetRequiredService<ITeachingTipSurveyViewModel>().AcceptCommand.Execute(null);
        // Accepting hides the badge and turns ShouldShowSurvey false.
        HeadlessApp.WaitUntil(() => !badge.IsVisible);
        Assert.False(survey.ShouldShowSurvey);
        window.Close();
    }

    [AvaloniaFact]
    public void UserGuide_EverySectionOpensAPageThatShipsWithTheApp()
    {
        using var services = HeadlessApp.Compose();
        var guide = services.GetRequiredService<IUserGuideService>();
        // The recorder is set before Help is invoked, so the first open goes through its fake
        // opener.
        using var opener = new OpenerRecorder();

        HeadlessApp.Menu(services).HelpCommand.Execute(null);
        HeadlessApp.WaitUntil(() => opener.Opened.Count == 1);
        // Help opens the guide's index.html under the app's base directory.
        Assert.Equal(Path.Combine(AppContext.BaseDirectory, "docs", "UsersGuide", "index.html"), opener.Opened[0]);
        // The launcher opens only files that exist: every section's page is opened from the guide's folder.
        foreach (var section in Enum.GetValues<UserGuideSection>())
            guide.OpenUserGuide(section);
        // One more open is expected for each section.
        HeadlessApp.WaitUntil(() => opener.Opened.Count == 1 + Enum.GetValues<UserGuideSection>().Length);
        // Every opened page must be in the same folder as the index.
        Assert.All(opener.Opened, f => Assert.Equal(Path.GetDirectoryName(opener.Opened[0]), Path.GetDirectoryName(f)));
    }

    [AvaloniaFact]
    public void TeachingTips_SaveLoadTipShowsOnTheMenu_AndDismissHidesItForGood()
    {
        using var services = HeadlessApp.Compose();
        var tips = services.GetRequiredService<ITeachingTipsService>();
        ((TeachingTipsService)tips).DebugResetTeachingTips();
        var menuBar = new AppMenuBar { DataContext = HeadlessApp.Menu(services) };
        var window = new Window { Content = menuBar, Width = 1200, Height = 200 };
        // The recorder is set before Show, so errors from the bindings made on show are captured.
        using var bindings = new BindingErrorRecorder();
        window.Show();

        // The tip is attached to xe_MainMenu through an attached property.
        var tip = menuBar.FindControl<Control>("xe_MainMenu")!.GetValue(TeachingTipBehaviors.TeachingTipProperty)!;
        Assert.True(tip.IsVisible);
        // The tip shows the actions its view model has, and binds no other.
        Avalonia.Threading.Dispatcher.UIThread.RunJobs();
        Assert.DoesNotContain(bindings.Errors, e => e.Contains("TeachingTip"));
        var tipViewModel = Assert.IsAssignableFrom<ITeachingTipSaveLoadViewModel>(tip.Content);
        // It shows its own title and sentence, not its view model's type name.
        var texts = window.GetVisualDescendants().OfType<ContentControl>().Single(c => c.Content == tipViewModel)
            .GetVisualDescendants().OfType<TextBlock>().Select(t => t.Text).ToList();
        // The first two text blocks of the tip's content hold the title and then the text.
        Assert.Equal(TelbeVo.Properties.Resources.TeachingTip_SaveLoad_Title, texts[0]);
        Assert.Equal(TelbeVo.Properties.Resources.TeachingTip_SaveLoad_Text, texts[1]);
        ((TeachingTipSaveLoadViewModel)tipViewModel).DismissCommand.Execute(null);

        HeadlessApp.WaitUntil(() => !tip.IsVisible);
        // The dismissal persists in the service, so ShouldShow reports false from then on.
        Assert.False(tips.ShouldShow(TeachingTip.SaveLoadGeneral));
        window.Close();
    }

    [AvaloniaFact]
    public void AutoUpdate_TheMenusCheckShowsThatItRuns_ThenWhatItFound()
    {
        using var services = HeadlessApp.Compose();
        var bar = new AppMenuBar { DataContext = HeadlessApp.Menu(services) };
        var window = new Window { Content = bar };
        window.Show();
        var update = (UpdateSectionViewModel)HeadlessApp.Menu(services).UpdateSectionVM;
        var button = bar.GetVisualDescendants().OfType<IconButton>().Single(b => b.Classes.Contains("UpdateButton"));
        var busy = new List<bool>();
        // Records every IsBusy change, so both the start and the end of the check are seen.
        update.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(update.IsBusy)) busy.Add(update.IsBusy); };

        // The app menu opened, its update entry's command.
        var item = bar.FindControl<MenuItem>("UpdateMenuItem")!;
        ((MenuItem)item.Parent!).Open();
        // The parent menu is opened before the command runs, as it would be when the entry is
        // chosen.
        item.Command!.Execute(null);
        HeadlessApp.WaitUntil(() => !update.IsBusy);

        // Exactly one true and then one false shows a single run of the check.
        Assert.Equal([true, false], busy);
        Assert.True(button.IsVisible && button.IsEffectivelyEnabled);
        Assert.False(string.IsNullOrEmpty(button.Text));
        window.Close();
    }

    [AvaloniaFact]
    public void MissingLibraryNotice_TheDownloadLinkOpensTheLibrarysAddress()
    {
        using var services = HeadlessApp.Compose();
        // The view model is built directly with a download address, a message and a link text.
        var viewModel = new MissingLibDialogViewModel("https://example.org/lib", "A library is missing.", "Download it",
            services.GetRequiredService<IProcessLaunchService>());
        var dialog = new MissingLibDialog { DataContext = viewModel };
        var shown = dialog.ShowDialog(TelbeVo.App.Current.MainWindow!);
        HeadlessApp.WaitForWindow<MissingLibDialog>();
        // The recorder is created after the dialog is up and before the link is clicked.
        using var opener = new OpenerRecorder();

        dialog.Click("xe_DownloadLink");
        // The opened address must equal the one given to the view model.
        HeadlessApp.WaitUntil(() => opener.Opened.Contains("https://example.org/lib"));
        dialog.Click("xe_OkButton");
        HeadlessApp.WaitUntil(() => shown.IsCompleted);
    }
}

/// <summary>
/// Records the binding errors Avalonia logs while alive.
/// </summary>
public sealed class BindingErrorRecorder : Avalonia.Logging.ILogSink, IDisposable
{
    /// <summary>
    /// The field initializer runs before the constructor replaces the sink, so this holds the sink
    /// that was in place beforehand.
    /// </summary>
    private readonly Avalonia.Logging.ILogSink? _previous = Avalonia.Logging.Logger.Sink;

    public BindingErrorRecorder() => Avalonia.Logging.Logger.Sink = this;

    public List<string> Errors { get; } = [];

    /// <summary>
    /// Enabled for every level, but only for the Binding area.
    /// </summary>
    public bool IsEnabled(Avalonia.Logging.LogEventLevel level, string area) => area == Avalonia.Logging.LogArea.Binding;

    /// <summary>
    /// Templates are stored unformatted.
    /// </summary>
    public void Log(Avalonia.Logging.LogEventLevel level, string area, object? source, string messageTemplate) => Errors.Add(messageTemplate);

    /// <summary>
    /// Property values are appended after the template, separated by spaces.
    /// </summary>
    public void Log(Avalonia.Logging.LogEventLevel level, string area, object? source, string messageTemplate, params object?[] propertyValues) =>
        Errors.Add(messageTemplate + ": " + string.Join(" ", propertyValues));

    /// <summary>
    /// Puts back the sink captured at construction.
    /// </summary>
    public void Dispose() => Avalonia.Logging.Logger.Sink = _previous;
}

/// <summary>
/// Records the app's log messages while alive.
/// </summary>
public sealed class LogRecorder : IDisposable
{
    /// <summary>
    /// The layout keeps only the message text.
    /// </summary>
    private readonly MemoryTarget _target = new() { Layout = "${message}" };

    public LogRecorder()
    {
        // Creates a configuration when none is set, so there is one to add the rule to.
        LogManager.Configuration ??= new NLog.Config.LoggingConfiguration();
        // Sends every level to the memory target.
        LogManager.Configuration.AddRuleForAllLevels(_target);
        // Existing loggers pick up the new rule only after this call.
        LogManager.ReconfigExistingLoggers();
    }

    /// <summary>
    /// Read from the target on each access; empty until something logs.
    /// </summary>
    public IList<string> Messages => _target.Logs;

    public void Dispose()
    {
        LogManager.Configuration!.RemoveTarget(_target.Name);
        // The rules are copied to a list before removal, so the collection is not changed while it
        // is being enumerated.
        LogManager.Configuration.LoggingRules.ToList().Where(r => r.Targets.Contains(_target)).ToList()
            .ForEach(r => LogManager.Configuration.LoggingRules.Remove(r));
        // Reapplies the configuration so that loggers stop writing to the removed target.
        LogManager.ReconfigExistingLoggers();
    }
}

/// <summary>
/// While alive, puts first on PATH a fake "xdg-open" (the opener that Process.Start with UseShellExecute runs on Linux),
/// which records what the app asks the system to open.
/// </summary>
public sealed class OpenerRecorder : IDisposable
{
    /// <summary>
    /// Each recorder gets its own temporary directory.
    /// </summary>
    private readonly string _dir = Directory.CreateTempSubdirectory("opener").FullName;
    /// <summary>
    /// PATH as it was at construction, restored on Dispose.
    /// </summary>
    private readonly string? _path = Environment.GetEnvironmentVariable("PATH");

    public OpenerRecorder()
    {
        var opener = Path.Combine(_dir, "xdg-open");
        // The script appends its first argument as one line to the "opened" file in the same
        // directory.
        File.WriteAllText(opener, $"#!/bin/sh\necho \"$1\" >> '{Path.Combine(_dir, "opened")}'\n");
        // Without the execute bit the script could not be run from PATH.
        File.SetUnixFileMode(opener, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        // Prepending the directory makes this xdg-open win over any other on PATH.
        Environment.SetEnvironmentVariable("PATH", _dir + Path.PathSeparator + _path);
    }

    /// <summary>
    /// Read afresh on each access; an empty list until the first open.
    /// </summary>
    public List<string> Opened => File.Exists(Path.Combine(_dir, "opened")) ? [.. File.ReadAllLines(Path.Combine(_dir, "opened"))] : [];

    /// <summary>
    /// Restores PATH; the temporary directory and its files are left in place.
    /// </summary>
    public void Dispose() => Environment.SetEnvironmentVariable("PATH", _path);
}
