/*
 * Supplies the overview's device-name ordering: Comparers.Combine gets the natural-order name
 * comparer first and the entity id comparer second.
 */
using Model.Utils;
using System.Collections.Generic;

namespace ViewModels.Overview
{
    public class AlphabeticalSorting : OverviewMainTabSorting
    {
        public override string Name => "OverviewMainTab_SortMenu_DeviceName";
        public override string LogName => "Name";

        private static readonly IComparer<ViewDevice> _comparer
            = Comparers.Combine(
                DeviceNameComparer,
                EntityIdComparer);

        protected override IComparer<ViewDevice> SpecificComparer => _comparer;

    }
}
