namespace ViewModels.Teaching;

/// <summary>
/// Common type of the teaching-tip view models; the view picks the tip's template by its interface.
/// </summary>
public interface ITeachingTipViewModel
{
}
