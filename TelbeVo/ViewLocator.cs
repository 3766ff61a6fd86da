using Avalonia.Controls;
using Avalonia.Controls.Templates;
using ViewModels;

namespace TelbeVo;

/// <summary>
/// Shows a main-window tab's view model with its view: "ViewModels.Area.NameViewModel" is shown by
/// "TelbeVo.Controls.Area.Name".
/// </summary>
public class ViewLocator : IDataTemplate
{
    public Control? Build(object? data)
    {
        var viewModelType = data!.GetType();
        var area = viewModelType.Namespace!.Substring("ViewModels".Length);
        var viewName = $"TelbeVo.Controls{area}.{viewModelType.Name.Replace("ViewModel", string.Empty)}";
        var viewType = typeof(ViewLocator).Assembly.GetType(viewName);
        return viewType is null
            ? new TextBlock { Text = $"No view: {viewName}" }
            : (Control)Activator.CreateInstance(viewType)!;
    }

    public bool Match(object? data) => data is IAppTab;
}
