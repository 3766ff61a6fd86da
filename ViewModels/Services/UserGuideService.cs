/*
 * Opens the local HTML page for a section of the user guide and reports the section to analytics
 * first. The file path is built under the docs/UsersGuide folder, and the process launch service
 * resolves it relative to the executable.
 */
using Model.Analytics;

using System;
using System.Diagnostics.CodeAnalysis;

using ViewModels.Services.Interfaces;

namespace ViewModels.Services
{
	public class UserGuideService : IUserGuideService
	{
		private readonly IAnalyticsService _analyticsService;
		private readonly IProcessLaunchService _processLaunchService;

		private static readonly string _corePath = System.IO.Path.Combine("docs", "UsersGuide");

		public UserGuideService(IProcessLaunchService processLaunchService, IAnalyticsService analyticsService)
		{
			_analyticsService = analyticsService;
			_processLaunchService = processLaunchService;
		}

		/// <summary>
		/// With no section given, the Introduction page opens.
		/// </summary>
		public void OpenUserGuide() => OpenUserGuide(UserGuideSection.Introduction);
		public void OpenUserGuide(UserGuideSection section)
		{
			_analyticsService.ReportOpenHelpDialog(section.ToString());
			// ChangeExtension appends .html to the mapped name. For example, SaveLoadNetworkState
			// becomes UsersGuide/save_load_networkstate.html under docs, joined with the platform
			// separator.
			_processLaunchService.OpenRelativeToExec(
				System.IO.Path.ChangeExtension(
					System.IO.Path.Combine(_corePath, MapSectionEnumToString(section)), ".html"));
		}

		/// <summary>
		/// Each listed section maps to a fixed file name. Any other value throws
		/// NotImplementedException, but only after OpenUserGuide has already reported it to
		/// analytics.
		/// </summary>
		[SuppressMessage("Design", "MA0051:Method is too long", Justification = "This is pretty complex and it does not benefit from being broken up")]
		private static string MapSectionEnumToString(UserGuideSection section) => section switch
		{
			UserGuideSection.Introduction => "index",
			UserGuideSection.Dictionary => "dictionary",
			UserGuideSection.ConnectToNetwork => "connecttoanetwork",
			UserGuideSection.SaveLoadNetworkState => "save_load_networkstate",
			UserGuideSection.OfflineEditing => "offline_editing",
			UserGuideSection.Overview => "overview",
			UserGuideSection.Routing => "routing",
			UserGuideSection.RoutingListeners => "listenersview",
			UserGuideSection.RoutingTalkers => "talkersview",
			UserGuideSection.Devices => "devices",
			UserGuideSection.Network => "network",
			UserGuideSection.EventLog => "eventlog",
			UserGuideSection.Trobuleshooting => "troubleshooting",
			_ => throw new NotImplementedException()
		};
	}
}
