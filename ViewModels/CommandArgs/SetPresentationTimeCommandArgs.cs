/*
 * Carries a talker stream and its new presentation time.
 */
using Model.StreamInfo;
using ViewModels.Routing;

namespace ViewModels.CommandArgs;

public record SetPresentationTimeCommandArgs(RoutingOutputStream OutputStream, PresentationTime PresentationTime);
