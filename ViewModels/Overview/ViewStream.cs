/*
 * Base view model for one stream row. Its values are read live from the wrapped ObservableStream,
 * and it adds a local IsDistincted flag that the owning device sets. The constructor relays the
 * source's CommonName and CurrentFormat changes under this class's Name and CurrentFormat property
 * names, so bindings stay current.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model.Controller;
using Model.StreamInfo;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ViewModels.CommonObservables;

namespace ViewModels.Overview
{
    public abstract partial class ViewStream
        : ObservableObject
    {
        #region Constructor
        protected ViewStream(ObservableStream stream)
        {
            _observableStream = stream;

            stream.PropertyChanged += (s, e) =>
            {
                // CommonName is surfaced as Name, so the notification must use Name or bound views
                // would not refresh.
                if (e.PropertyName == nameof(ObservableStream.CommonName))
                {
                    OnPropertyChanged(nameof(Name));
                }
                else if (e.PropertyName == nameof(ObservableStream.CurrentFormat))
                {
                    OnPropertyChanged(nameof(CurrentFormat));
                }
            };
        }
        #endregion
        #region Protected fields
        protected readonly ObservableStream _observableStream;
        #endregion

        #region Public Properties

        public EntityId EntityId => _observableStream.ParentDevice.EntityId;

        public int Index => _observableStream.Index;

        public int? RedundantIndex => _observableStream.RedundantIndex;

        public string DefaultName => _observableStream.DefaultName;

        public ICollection<StreamingFormat> SupportedFormats => _observableStream.SupportedFormats;

        /// <summary>
        /// A null common name is shown as an empty string.
        /// </summary>
        public string Name => _observableStream.CommonName ?? string.Empty;

        public StreamingFormat CurrentFormat => _observableStream.CurrentFormat;

        #endregion

        #region Public Methods
        public Task ChangeName(string newName) => _observableStream.ChangeName(newName);
        #endregion

        #region Observables
        [ObservableProperty]
        private bool _isDistincted;

        #endregion
    }
}
