/*
 * Opens the user guide, optionally at a given section.
 */
namespace ViewModels.Services.Interfaces;

public interface IUserGuideService
{
	void OpenUserGuide();
	void OpenUserGuide(UserGuideSection section);
}
