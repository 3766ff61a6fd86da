/*
 * Service for teaching-tip visibility. It answers whether a tip should show, dismisses or
 * postpones tips, and reports changes with arrays of the changed and the shown tips.
 */
using ViewModels.Teaching;

namespace ViewModels.Services.Interfaces;

public interface ITeachingTipsService
{
    bool ShouldShow(TeachingTip tip);

    void Dismiss(params TeachingTip[] tips);

    void RemindLater(params TeachingTip[] tips);

    event EventHandler<ShownTipsChangedEventArgs> TipsToShowChanged;

    public readonly record struct ShownTipsChangedEventArgs(TeachingTip[] Changed, TeachingTip[] Shown);
}
