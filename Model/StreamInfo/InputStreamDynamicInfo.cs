/*
 * Pairs an input stream's accumulated MSRP latency with an over-latency flag.
 */
namespace Model.StreamInfo;

public record InputStreamDynamicInfo(MsrpLatency MsrpAccumulatedLatency, bool HasMsrpOverLatency);
