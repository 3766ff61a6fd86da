/*
 * Base for the overview tab's sort options, where each subclass supplies a Name, a LogName and its
 * own comparer. Compare wraps that comparer in fixed grouping rules. Devices are grouped first by
 * certification, then by whether they come from a different system, and only then compared with
 * the subclass comparer. The ascending flag flips only the subclass comparer's sign. GetComparison
 * packages the call as a delegate for sorting routines, and IsSelected is an observable flag a
 * view can bind to.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.StreamInfo;
using Model.Utils;
using System;
using System.Collections.Generic;

namespace ViewModels.Overview
{
    public abstract partial class OverviewMainTabSorting
        : ObservableObject
    {


        #region Static comparers

        /// <summary>
        /// The key is the negation of IsCertified, so certified devices map to false and all others
        /// to true; this grouping ignores the ascending flag.
        /// </summary>
        private static readonly Comparer<ViewDevice> _isCertifiedComparer
            = Comparers.CreateComparerOf<ViewDevice>((d) => !IsCertified(d));

        private static readonly Comparer<ViewDevice> _isDifferentSystemComparer
            = Comparers.CreateComparerOf<ViewDevice>(d => IsFromDifferentSystem(d));

        protected static readonly Comparer<ViewDevice> DeviceNameComparer
            = Comparer<ViewDevice>.Create((x, y) => Comparers.NaturalSortComparer.Compare(x.Name, y.Name));

        protected static readonly Comparer<ViewDevice> EntityIdComparer
            = Comparers.CreateComparerOf<ViewDevice>(d => d.EntityId);

        #endregion  

        #region Static private methods

        /// <summary>
        /// Listeners are never certified; a talker must be both known and Calvetro.
        /// </summary>
        private static bool IsCertified(ViewDevice device)
            => device is ViewTalker talker
            && talker.IsKnown
            && talker.IsCalvetro;

        private static bool IsFromDifferentSystem(ViewDevice device) => device is ViewTalker talker
            && talker.IsFromDifferentSystem;

        #endregion


        #region Properties

        [ObservableProperty]
        private bool _isSelected;

        public abstract string Name { get; }
        public abstract string LogName { get; }

        protected abstract IComparer<ViewDevice> SpecificComparer { get; }

        #endregion

        #region Public methods

        public Comparison<ViewDevice> GetComparison(bool ascending)
            => (x, y) => Compare(x, y, ascending);

        public int Compare(ViewDevice? x, ViewDevice? y, bool ascending)
        {
            var firstCompareResult = _isCertifiedComparer.Compare(x, y);

            if (firstCompareResult != 0)
            {
                return firstCompareResult;
            }

            var secondCompareResult = _isDifferentSystemComparer.Compare(x, y);

            if (secondCompareResult != 0)
            {
                return secondCompareResult;
            }

            // Example: if the subclass comparer returns 1 and ascending is false, the result
            // becomes -1; when either side is null, NotNullComparer decides instead.
            if (x is not null && y is not null)
            {
                var result = SpecificComparer.Compare(x, y);
                return result * (ascending ? 1 : -1);
            }

            return Comparers.NotNullComparer.Compare(x, y);
        }
        #endregion
    }
}
