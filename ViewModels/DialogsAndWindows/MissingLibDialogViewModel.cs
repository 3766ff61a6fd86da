/*
 * Backs a dialog shown when a library is missing: it holds the link, message text and download
 * label given at construction, and its OpenLink command asks the process launch service to open
 * the stored link.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.Services.Interfaces;

namespace ViewModels.DialogsAndWindows;

public partial class MissingLibDialogViewModel
{
    public string UrlToLib { get; }
    public string Content { get; }
    public string DownloadText { get; }
    private readonly IProcessLaunchService _processLaunchService;

    public MissingLibDialogViewModel(string url, string content, string downloadText, IProcessLaunchService processLaunchService)
    {
        UrlToLib = url;
        Content = content;
        DownloadText = downloadText;
        _processLaunchService = processLaunchService;
    }

    [RelayCommand]
    private void OpenLink(object args)
    {
        // The command argument is not used; the link is always the one given to the constructor.
        _processLaunchService.Open(UrlToLib);
    }
}
