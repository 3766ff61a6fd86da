/*
 * Wraps a list of controller online-state managers as numbered interfaces and re-raises each
 * controller's online-status and interface-id events tagged with that controller's list index. The
 * constructor subscribes to every controller, Dispose unsubscribes from them, and SetController
 * swaps the subscription along with the list entry. Interface ids can be set one at a time or in a
 * batch, and a non-empty id may not be set while another online controller already holds it.
 */
namespace ControllerService
{
    public class RedundantControllerOnlineStateManager : IRedundantControllerOnlineStateManager, IDisposable
    {
        /// <summary>
        /// Position in this list is the public index used by every lookup and by every forwarded
        /// event.
        /// </summary>
        private readonly List<IControllerOnlineStateManager> _controllers;
        protected bool _disposed = false;
        public event EventHandler<ControllerInterfacesIdState>? InterfaceIdChanged;
        public event EventHandler<ControllerOnlineStatusState>? OnlineStatusChanged;

        public int InterfacesCount
        {
            get
            {
                return _controllers.Count;
            }
        }
        /// <summary>
        /// The list is kept as passed in, not copied, and each entry is subscribed once.
        /// </summary>
        public RedundantControllerOnlineStateManager(List<IControllerOnlineStateManager> controllers)
        {
            _controllers = controllers;
            foreach (var controller in _controllers)
            {
                SubscribeController(controller);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only unsubscribes this object's handlers from the controllers; the controllers
        /// themselves are not disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                foreach (var controller in _controllers)
                {
                    UnsubscribeController(controller);
                }
            }

            _disposed = true;
        }

        private void SubscribeController(IControllerOnlineStateManager controller)
        {
            controller.OnlineStatusChanged += OnOnlineStatusChanged;
            controller.InterfaceIdChanged += OnInterfaceIdChanged;
        }

        private void UnsubscribeController(IControllerOnlineStateManager controller)
        {
            controller.OnlineStatusChanged -= OnOnlineStatusChanged;
            controller.InterfaceIdChanged -= OnInterfaceIdChanged;
        }

        /// <summary>
        /// The old entry is unsubscribed first so that it no longer raises forwarded events under
        /// this index.
        /// </summary>
        protected void SetController(int index, IControllerOnlineStateManager controller)
        {
            var oldController = _controllers.ElementAtOrDefault(index);
            if (oldController is not null)
            {
                UnsubscribeController(oldController);
            }
            _controllers[index] = controller;
            SubscribeController(controller);
        }

        private void OnOnlineStatusChanged(object? sender, bool e)
        {
            // The index is looked up at event time, so a sender that is no longer in the list is
            // ignored rather than forwarded.
            var index = sender is IControllerOnlineStateManager controller ? _controllers.IndexOf(controller) : -1;
            if (index != -1)
            {
                OnlineStatusChanged?.Invoke(this, new ControllerOnlineStatusState { Index = (uint)index, IsOnline = e });
            }
        }

        private void OnInterfaceIdChanged(object? sender, string interfaceId)
        {
            var index = sender is IControllerOnlineStateManager controller ? _controllers.IndexOf(controller) : -1;
            if (index != -1)
            {
                InterfaceIdChanged?.Invoke(this, new ControllerInterfacesIdState { Index = (uint)index, InterfaceId = interfaceId });
            }
        }

        internal void SetInterfaceId(uint index, string interfaceId)
        {
            var controller = _controllers.ElementAtOrDefault((int)index);
            if (controller is not null)
            {
                foreach (var item in _controllers)
                {
                    // Empty ids never conflict, and a matching id on an offline controller is
                    // allowed.
                    if (item != controller && interfaceId.Length > 0 && item.InterfaceId == interfaceId && item.IsOnline)
                    {
                        throw new ArgumentException("Could not set interfaceId with the same name as other");
                    }
                }
                controller.InterfaceId = interfaceId;
            } else
            {
                throw new ArgumentException("index of interface is out of range");
            }
        }

        public string GetInterfaceId(uint index)
        {
            var controller = _controllers.ElementAtOrDefault((int)index);
            if (controller is not null)
            {
                return controller.InterfaceId;
            }
            else
            {
                throw new ArgumentException("index of interface is out of range");
            }
        }

        /// <summary>
        /// All requested entries are validated before anything changes, so a rejected request
        /// leaves every controller untouched.
        /// </summary>
        public void SetInterfacesId(Dictionary<uint, string> interfacesId)
        {
            HashSet<string> newInterfaceIds = [];

            foreach (var (index, interfaceId) in interfacesId)
            {
                if (_controllers.ElementAtOrDefault((int)index) is null)
                {
                    throw new ArgumentException("index of interface is out of range");
                }
                // Add returns false for a repeat, but repeated empty ids are let through because
                // the length check fails.
                if (!newInterfaceIds.Add(interfaceId) && interfaceId.Length > 0)
                {
                    throw new ArgumentException("Could not set same interfaceId for more then one controller");
                }
                // A non-empty name must not be held by an online controller outside the request.
                for (int i = 0; interfaceId.Length > 0 && i < _controllers.Count; i++)
                {
                    if (!interfacesId.ContainsKey((uint)i) && _controllers[i].InterfaceId == interfaceId && _controllers[i].IsOnline)
                    {
                        throw new ArgumentException("Could not set interfaceId with the same name as other");
                    }
                }
            }

            // Every controller whose id is changing is taken offline before any id is written, so
            // ids can be swapped. For example, if 0 holds "A" and 1 holds "B" and both are online,
            // the request {0:"B", 1:"A"} takes both offline. SetInterfaceId(0, "B") then finds "B"
            // only on an offline controller and does not throw.
            foreach (var (index, interfaceId) in interfacesId)
            {
                var controller = _controllers.ElementAtOrDefault((int)index);
                if (GetInterfaceId(index) != interfaceId)
                {
                    controller?.SetOffline();
                }
            }
            // Each call checks again for conflicts against the online state left by the previous
            // loop.
            foreach (var (index, interfaceId) in interfacesId)
            {
                SetInterfaceId(index, interfaceId);
            }
        }

        /// <summary>
        /// An index past the end of the list is reported as offline instead of throwing.
        /// </summary>
        public bool IsInterfaceOnline(uint index)
        {
            return _controllers.ElementAtOrDefault((int)index)?.IsOnline ?? false;
        }
    }
}
