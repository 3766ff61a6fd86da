using Newtonsoft.Json;
using ViewModels.Teaching;
using static ViewModels.Utils.JsonConverters;

namespace ViewModels.Settings;

/// <summary>
/// The teaching tips already shown (dismissed). Immutable: the With methods return copies.
/// </summary>
public record TeachingTipsSettings
{
	/// <summary>
	/// Setting of older versions that had only the save/load tip; false means it was dismissed.
	/// </summary>
	public bool ShowSaveLoadTeachingTip { get; init; } = true;

	[JsonConverter(typeof(ReadOnlySetConverter<TeachingTip>))]
	public IReadOnlySet<TeachingTip> ShownTips { get; init; } = new HashSet<TeachingTip>();

	public bool ShowTip(TeachingTip tip) => !ShownTips.Contains(tip);

	public bool AllTipsWereShown() => TeachingTips.AllTips.All(ShownTips.Contains);

	public TeachingTipsSettings WithTip(TeachingTip tip) => WithTips([tip]);

	public TeachingTipsSettings WithTips(IEnumerable<TeachingTip> tips)
		=> this with { ShownTips = ShownTips.Union(tips).ToHashSet() };

	/// <summary>
	/// Drops stored tips that no longer exist (read back as the default value).
	/// </summary>
	public TeachingTipsSettings Clean()
		=> this with { ShownTips = ShownTips.Where(TeachingTips.AllTips.Contains).ToHashSet() };
}
