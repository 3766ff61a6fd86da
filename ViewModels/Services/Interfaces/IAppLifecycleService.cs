/*
 * Contract to restart or exit the application.
 */
namespace ViewModels.Services.Interfaces;

public interface IAppLifecycleService
{
	void Restart();
	void Exit();
}
