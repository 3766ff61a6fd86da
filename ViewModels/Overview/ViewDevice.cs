using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.Controller;
using Model.SystemId;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Model.StreamInfo;
using ViewModels.CommonObservables;
using Model.Utils;

namespace ViewModels.Overview
{
    public abstract partial class ViewDevice : ObservableDevice
    {
        #region Constructor
        protected ViewDevice(IDevice device) : base(device)
        {
        }
        #endregion

        #region Properties

        [ObservableProperty]
        private bool _isExpanded;

        [ObservableProperty]
        private bool _hasRedDot;

        [ObservableProperty]
        private bool _isDistincted;

        /// <summary>
        /// Implementations expose only the streams shown on screen; SetDistinction indexes into
        /// this list.
        /// </summary>
        public abstract IReadOnlyList<ViewStream> ViewStreams { get; }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the distinction for the current device. <br></br>
        /// Used when hovering the cursor over the device header.
        /// </summary>
        public void SetDistinction()
            => SetDistinction(true, -1);

        /// <summary>
        /// Sets the distinction only to <see cref="ViewStream"/> with the provided index.
        /// Used when hovering the cursor over the streams.
        /// </summary>
        public void SetDistinction(int channelIndex)
            => SetDistinction(false, channelIndex);

        /// <summary>
        /// Clears all distinctions
        /// </summary>
        public void ClearDistinction()
            => SetDistinction(false, -1);

        public Task Identify() => CoreDevice.Identify();
        #endregion

        #region Private methods
        /// <summary>
        /// hoverIndex is a position in ViewStreams; -1 matches none, so every stream's highlight is
        /// cleared. The header, a single stream, or nothing ends up highlighted, never both.
        /// </summary>
        private void SetDistinction(bool hoverHeader, int hoverIndex)
        {
            IsDistincted = hoverHeader;

            for (var i = 0; i < ViewStreams.Count; i++)
            {
                // An index past the end highlights nothing.
                ViewStreams[i].IsDistincted = (i == hoverIndex);
            }
        }
        #endregion

    }
}
