/*
 * Backs the survey tip: its three commands hand accepting, declining or postponing straight to the
 * survey service, with no tip bookkeeping here.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.Services.Interfaces;

namespace ViewModels.Teaching;

public partial class TeachingTipSurveyViewModel(ISurveyService surveyService) : ITeachingTipSurveyViewModel
{
	[RelayCommand]
	private void Accept() => surveyService.AcceptAndStartSurvey();

	[RelayCommand]
	private void Decline() => surveyService.DeclineSurvey();

	[RelayCommand]
	private void RemindLater() => surveyService.PushBackSurvey();
}
