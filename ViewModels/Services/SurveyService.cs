/*
 * Decides when to prompt for a survey, using a persisted launch countdown, a completion flag and
 * an end date, and carries out the user's answer. Construction decrements the countdown once. Each
 * answer writes new settings, raises ShouldShowSurveyChanged and reports to analytics. Opening or
 * closing a file picker also raises the event.
 */
using Model.Analytics;

using System;

using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.Services
{
	public class SurveyService : ISurveyService
	{
		private readonly IAppSettingsService _appSettings;
		private readonly IProcessLaunchService _processLaunchService;
		private readonly IFilePickerDialogService _filePickerDialogService;
		private readonly IAnalyticsService _analyticsService;

		public event EventHandler<bool>? ShouldShowSurveyChanged;

		public SurveyService(
			IAppSettingsService settingsService,
			IProcessLaunchService processLaunchService,
			IFilePickerDialogService filePickerDialogService,
			IAnalyticsService analyticsService)
		{
			_appSettings = settingsService;
			_processLaunchService = processLaunchService;
			_filePickerDialogService = filePickerDialogService;
			_analyticsService = analyticsService;

			CountLaunches();

			filePickerDialogService.IsPickerOpenChanged += (_, _)
				=> ShouldShowSurveyChanged?.Invoke(this, ShouldShowSurvey);
		}

		SurveySettings SurveySettings => _appSettings.SurveySettings;

		/// <summary>
		/// While a picker is open this is false. Otherwise it needs an incomplete survey, a
		/// countdown at or below zero, and today not past the end date.
		/// </summary>
		public bool ShouldShowSurvey => _filePickerDialogService.IsPickerOpen
			? false
			: SurveySettings is var settings
			&& !settings.IsComplete
			&& settings.Countdown <= 0
			&& SurveySettings.SurveyEndDate >= DateTime.Today;

		public void AcceptAndStartSurvey()
		{
			_appSettings.SurveySettings = SurveySettings with { IsComplete = true };

			_processLaunchService.Open("https://forms.office.com/Pages/ResponsePage.aspx?id=SURVEY_FORM_ID");
			ShouldShowSurveyChanged?.Invoke(this, false);

			_analyticsService.ReportSurveyAction("1.4 Survey", "Accept");
		}

		public void DeclineSurvey()
		{
			_appSettings.SurveySettings = SurveySettings with { IsComplete = true };
			ShouldShowSurveyChanged?.Invoke(this, false);

			_analyticsService.ReportSurveyAction("1.4 Survey", "Do not show again");
		}

		public void PushBackSurvey()
		{
			PushBackSurvey(5);
			_analyticsService.ReportSurveyAction("1.4 Survey", "Remind later");
		}

		/// <summary>
		/// The event reports true only when launches is below 1, matching the countdown test; it
		/// does not check the picker or the end date.
		/// </summary>
		public void PushBackSurvey(int launches)
		{
			var newValue = SurveySettings with
			{
				Countdown = launches,
				IsComplete = false
			};

			_appSettings.SurveySettings = newValue;
			ShouldShowSurveyChanged?.Invoke(this, launches < 1);
		}

		private void CountLaunches()
		{
			var settings = SurveySettings;
			// Settings stored under another survey key are replaced with new settings for this key
			// and a count of 10.
			if (settings.SurveyKey != "1.4 Survey")
				settings = new("1.4 Survey", 10);

			// Once the survey is complete the countdown stops. It can go below zero, and
			// ShouldShowSurvey still counts that as due.
			if (!settings.IsComplete)
				_appSettings.SurveySettings = settings with { Countdown = settings.Countdown - 1 };
		}
	}
}
