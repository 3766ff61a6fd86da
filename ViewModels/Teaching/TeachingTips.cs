namespace ViewModels.Teaching;

public static class TeachingTips
{
	public static IReadOnlyList<TeachingTip> AllTips { get; } = Enum.GetValues<TeachingTip>();

	/// <summary>
	/// Tips outside the save/load and offline chain; at most one of them is offered per launch.
	/// </summary>
	public static IReadOnlyList<TeachingTip> OptionalTips { get; } = [TeachingTip.DiagonalConnections];
}
