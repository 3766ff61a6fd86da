/*
 * Backs the floating message-center window. It exposes the floating message-center view model,
 * passes disposal on to it and turns a close hotkey into a request to the window service to close
 * the window and return to the main window.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.MessageCenter;
using ViewModels.Services.Interfaces;

namespace ViewModels.DialogsAndWindows
{
    public sealed partial class MessageCenterWindowViewModel : IMessageCenterWindowViewModel
    {
        private readonly IMessageCenterWindowService _windowService;

        public IFloatingMessageCenterViewModel MessageCenterVM { get; }

        public MessageCenterWindowViewModel(IFloatingMessageCenterViewModel messageCenterVM,
                                            IMessageCenterWindowService windowService)
        {
            MessageCenterVM = messageCenterVM;
            _windowService = windowService;
        }

        /// <summary>
        /// Disposes the wrapped message-center view model, which this object receives through its
        /// constructor.
        /// </summary>
        public void Dispose()
        {
            MessageCenterVM.Dispose();
        }

        [RelayCommand]
        private void ToggleCloseHotkey()
        {
            _windowService.CloseAndReturnToMainWindow();
        }
    }
}
