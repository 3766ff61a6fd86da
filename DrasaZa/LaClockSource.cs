/*
 * Adapts a clock source enum value to IClockSource, exposing its enum name, its numeric value as
 * the index and the raw value; it is never kept when selecting as master.
 */
using System;

using ControllerServiceModel.Datastore.Model;

namespace DrasaZa
{
    public class LaClockSource : IClockSource
    {
        private la.atdeccAutomation.ClockSource _clockSource;

        public LaClockSource(la.atdeccAutomation.ClockSource cs)
        {
            _clockSource = cs;
        }

        public string Name => _clockSource.ToString();

        public ushort Index => (ushort)_clockSource;

        public bool KeepWhenSelectingAsMaster => false;

        public la.atdeccAutomation.ClockSource Base => _clockSource;
    }
}
