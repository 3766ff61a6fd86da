/*
 * Orders overview devices by how many view streams each exposes, then by name and entity id. For
 * listener and talker view models that count covers only primary-interface streams.
 */
using Model.Utils;
using System.Collections.Generic;

namespace ViewModels.Overview
{
    public class StreamNumberSorting : OverviewMainTabSorting
    {
        public override string Name => "OverviewMainTab_SortMenu_StreamsNum";
        public override string LogName => "Streams";

        private static readonly IComparer<ViewDevice> _comparer
            = Comparers.Combine(
                Comparers.CreateComparerOf<ViewDevice>(d => d.ViewStreams.Count),
                DeviceNameComparer,
                EntityIdComparer);

        protected override IComparer<ViewDevice> SpecificComparer => _comparer;

    }
}
