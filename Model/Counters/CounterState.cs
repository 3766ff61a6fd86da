namespace Model.Counters
{
    public class CounterState
    {
        private ulong _current;

        public CounterState(ulong value)
        {
            _current = value;
            Confirmed = value;
            HasError = false;
        }

        public ulong Current => _current;

        /// <summary>
        /// Clamped at zero: Current 3 with Confirmed 5 gives 0 instead of wrapping around.
        /// </summary>
        public ulong SinceConfirmed => Current > Confirmed ? Current - Confirmed : 0;

        /// <summary>
        /// Sets Current. For zero values confirms the number as well
        /// </summary>
        /// <returns>true if error flag changed, otherwise - false</returns>
        public bool SetCurrent(ulong value)
        {
            var old = HasError;

            // optimisation for unknown measurement - forcefully confirm 0
            if (value == 0)
            {
                _current = 0;
                Confirmed = 0;
                HasError = false;
                return old != HasError;
            }

            // some hack for current errorism legacy
            // upstream sends the timer value to interim counter (as of 2.4.0) when active,
            // reverting the value to previous possibly allows upstream to apply timer value to measurement counter as well.
            bool result = _current > value;

            _current = value;
            // An error means an unconfirmed change; setting the value back to Confirmed clears it.
            HasError = Current != Confirmed;

            // Also true whenever the value dropped, e.g. 7 then 4, even if HasError did not
            // change.
            return result || old != HasError;
        }

        public ulong Confirmed { get; set; }

        public bool HasError { get; private set; }

        /// <summary>
        /// Confirms current state
        /// </summary>
        /// <returns>Error state change flag</returns>
        public bool Confirm()
        {
            // Returns true only when a pending error is cleared by this call.
            var changed = HasError;
            Confirmed = _current;
            HasError = false;
            return changed;
        }
    }
}
