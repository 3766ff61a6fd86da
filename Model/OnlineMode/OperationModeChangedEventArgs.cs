/*
 * Event payload holding the operation mode before and after a transition; Indeterminate appears on
 * either side while switching.
 */
namespace Model.OnlineMode
{
    public class OperationModeChangedEventArgs : EventArgs
    {
        public OperationModeChangedEventArgs(OperationMode previousState, OperationMode newState)
        {
            PreviousState = previousState;
            NewState = newState;
        }

        public OperationMode PreviousState { get; }

        public OperationMode NewState { get; }
    }
}
