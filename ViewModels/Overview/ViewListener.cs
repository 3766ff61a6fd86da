/*
 * Listener view model whose ViewStreams list holds one ViewInputStream per primary-interface
 * input, built once in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using ViewModels.CommonObservables;
using Model.StreamInfo;
using Model;

namespace ViewModels.Overview
{
    public class ViewListener : ViewDevice
    {
        #region Constructor

        public ViewListener(IDevice device)
            : base(device)
        {
            ViewStreams = InputStreams
                .Where(s => s.Interface == InterfaceType.Primary)
                .Select(s => new ViewInputStream(s))
                .ToList();
        }
        #endregion
        #region Properties


        /// <summary>
        /// Rebuilt on each access from every input stream, primary or not, so duplicate formats
        /// collapse into one set entry.
        /// </summary>
        public HashSet<StreamingFormat> AllStreamingFormats => InputStreams.SelectMany(s => s.SupportedFormats).ToHashSet();
        public override IReadOnlyList<ViewStream> ViewStreams { get; }
        #endregion  
    }
}
