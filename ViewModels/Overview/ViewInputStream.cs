/*
 * Input-side stream view model that adds nothing to ViewStream beyond taking an
 * ObservableInputStream as its source.
 */
using Model.Controller;
using Model.StreamInfo;
using ViewModels.CommonObservables;

namespace ViewModels.Overview
{
    public class ViewInputStream : ViewStream
    {
        #region Constructor
        public ViewInputStream(ObservableInputStream stream)
            : base(stream)
        {
        }
        #endregion
    }
}
