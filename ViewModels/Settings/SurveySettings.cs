namespace ViewModels.Settings;

/// <summary>
/// Progress of one survey: launches left before it is offered, and whether it was answered or
/// declined.
/// </summary>
public record SurveySettings(string SurveyKey, int Countdown)
{
	/// <summary>
	/// The survey is not offered after this day.
	/// </summary>
	public static DateTime SurveyEndDate { get; set; } = new(2026, 12, 31);

	public bool IsComplete { get; init; }
}
