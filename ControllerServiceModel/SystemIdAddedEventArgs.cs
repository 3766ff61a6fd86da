/*
 * Event payload carrying the id and name of a system id that was added.
 */
using System;

namespace ControllerServiceModel
{
    public class SystemIdAddedEventArgs : EventArgs
    {
        public SystemIdAddedEventArgs(ulong id, string name)
        {
            Id = id;
            Name = name;
        }

        public ulong Id { get; }
        public string Name { get; }
    }
}
