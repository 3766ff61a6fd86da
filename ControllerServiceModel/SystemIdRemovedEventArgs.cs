/*
 * Event payload carrying the id and name of a system id that was removed.
 */
using System;

namespace ControllerServiceModel
{
    public class SystemIdRemovedEventArgs : EventArgs
    {
        public SystemIdRemovedEventArgs(ulong id, string name)
        {
            Id = id;
            Name = name;
        }

        public ulong Id { get; }
        public string Name { get; }
    }
}
