/*
 * Talker-side stream view model that adds signal detection and format matching against listener
 * inputs. The constructor keeps the typed output stream and re-raises its SignalingInfo change so
 * bindings on this object refresh. GetSignalingValue turns the per-channel dictionary into a
 * three-way result. All the CompareStreamingFormats overloads end in the IEnumerable version.
 */
using Model.Controller;
using Model.StreamInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using ViewModels.CommonObservables;
using ViewModels.Routing;

namespace ViewModels.Overview
{
    public class ViewOutputStream : ViewStream
    {
        #region Constructor
        public ViewOutputStream(ObservableOutputStream stream)
            : base(stream)
        {
            _observableOutputStream = stream;

            // Only SignalingInfo is relayed here; Name and CurrentFormat changes are relayed by
            // the ViewStream constructor.
            stream.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(SignalingInfo))
                {
                    OnPropertyChanged(nameof(SignalingInfo));
                }
            };
        }
        #endregion

        #region Private fields
        private readonly ObservableOutputStream _observableOutputStream;
        #endregion

        #region Public properties

        /// <summary>
        /// Gets a value indicating whether the device supports signal detection
        /// </summary>
        public bool SignalingSupported
            => _observableOutputStream.SignalingSupported;

        /// <summary>
        ///  Gets the signaling info used to determine the signal params.
        /// </summary>
        public IReadOnlyDictionary<ushort, bool> SignalingInfo
            => _observableOutputStream.SignalingInfo;
        #endregion

        #region Public methods
        public SignalingValue GetSignalingValue(ushort channel)
        {
            if (SignalingSupported)
            {
                var signal = false;

                // A channel missing from the dictionary counts as no signal: with SignalingInfo
                // holding {3: true}, channel 3 gives SignalPresent and channel 5 gives
                // SignalNotPresent.
                if (SignalingInfo.TryGetValue(channel, out var value))
                {
                    signal = value;
                }

                if (!signal)
                {
                    return SignalingValue.SignalNotPresent;
                }
                else
                {
                    return SignalingValue.SignalPresent;
                }
            }
            else
            {
                return SignalingValue.NotSupported;
            }
        }

        public FormatComparisonResult CompareStreamingFormats(ViewListener listener)
            => CompareStreamingFormats(listener.AllStreamingFormats);

        public FormatComparisonResult CompareStreamingFormats(ViewStream inputStream)
            => CompareStreamingFormats(inputStream.SupportedFormats);

        public FormatComparisonResult CompareStreamingFormats(IEnumerable<StreamingFormat> formats)
        {
            // An exact match of the current format wins outright; only otherwise does
            // CurrentFormat.CompareTo grade the mismatch against the whole set.
            if (formats.Contains(CurrentFormat))
            {
                return FormatComparisonResult.Equal;
            }
            else
            {
                return CurrentFormat.CompareTo(formats);
            }
        }
        #endregion  
    }
}
