/*
 * Orders overview devices by their VendorAndType value first, then by the shared name and entity
 * id comparers, in the order they are passed to Comparers.Combine.
 */
using Model.Utils;
using System.Collections.Generic;

namespace ViewModels.Overview
{
    public class ModelAndTypeSorting : OverviewMainTabSorting
    {
        public override string Name => "OverviewMainTab_SortMenu_ModelInfo";
        public override string LogName => "Model&Type";

        private static readonly IComparer<ViewDevice> _comparer
            = Comparers.Combine(
                Comparers.CreateComparerOf<ViewDevice>(d => d.VendorAndType),
                DeviceNameComparer,
                EntityIdComparer);

        protected override IComparer<ViewDevice> SpecificComparer => _comparer;

    }
}
