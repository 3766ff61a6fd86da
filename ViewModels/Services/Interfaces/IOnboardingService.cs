/*
 * Runs onboarding for the network interface selection dialog.
 */
using System.Threading.Tasks;
using ViewModels.NetworkInterface;

namespace ViewModels.Services.Interfaces;

public interface IOnboardingService
{
	Task HandleOnboardingForInterfaceSelectionDialog(INetworkInterfaceStatusViewModel networkInterfacesVM);
}
