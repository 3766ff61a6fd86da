using System.Linq;

namespace Model.Analytics
{
    /// <summary>
    /// Because the matching dialog can be closed multiple timers withowt restarting the application 
    /// (usually when saving first and then matching then matching again after closing the dialog)
    /// Analytics events is created and sent after every save from a single import and reset before next import
    /// </summary>
    public record ImportAutoMatchAnalyticsData
    {

        /// <summary>
        /// Entity Id is unique and can be provided from online service 
        /// </summary>
        public int MatchedByEntityId {  get; set; }

        /// <summary>
        /// Offline devices only.
        /// </summary>
        public int MatchedBySingleModelId { get; set; }

        /// <summary>
        /// From the 2 models the second is used becuase it is determined to be more unique (longer id)
        /// </summary>
        public int MatchedByModelIdAndName { get; set; }

        /// <summary>
        /// For some offline devices none of the two third parties have information
        /// </summary>
        public int MatchedByName { get; set; }


        /// <summary>
        /// Like the other counters, this starts at zero and has a public setter, so one instance is
        /// updated in place during an import. Because this is a record, two instances are equal
        /// when all five counts match.
        /// </summary>
        public int NotMatched { get; set; }

    }
}
