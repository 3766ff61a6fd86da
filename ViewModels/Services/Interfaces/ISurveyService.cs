/*
 * Contract for the survey prompt: whether to show it, an event when that changes, and actions to
 * accept, decline or postpone. The constants hold the action identifiers and a survey key.
 */
namespace ViewModels.Services.Interfaces;

public interface ISurveyService
{
	public event EventHandler<bool>? ShouldShowSurveyChanged;

	public const string AcceptActionIdentifier = "Accept";
	public const string RemindLaterActionIdentifier = "Remind later";
	public const string DoNotShowAgainActionIdentifier = "Do not show again";

	public const string SURVEY_KEY = "1.4 Survey";

	bool ShouldShowSurvey { get; }

	void AcceptAndStartSurvey();

	void DeclineSurvey();

	void PushBackSurvey();

	void PushBackSurvey(int launches);
}
