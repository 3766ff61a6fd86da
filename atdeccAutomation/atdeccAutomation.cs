/*
 * Static entry points that forward to the native library: version queries, converters from enums
 * to text, and loading file information from a JSON network state.
 */
using System;

public class atdeccAutomation {
  public static bool isCompatibleWithInterfaceVersion(uint interfaceVersion) {
    return atdeccAutomationPINVOKE.isCompatibleWithInterfaceVersion(interfaceVersion);
  }

  public static string getVersion() {
    return atdeccAutomationPINVOKE.getVersion();
  }

  public static uint getInterfaceVersion() {
    return atdeccAutomationPINVOKE.getInterfaceVersion();
  }

  /// <summary>
  /// Enums cross the native boundary as int, so each converter casts before calling; the text comes
  /// entirely from the native side.
  /// </summary>
  public static string statusToString(la.atdeccAutomation.EntityConfiguration.Status status) {
    return atdeccAutomationPINVOKE.statusToString((int)status);
  }

  public static string pendingReasonToString(la.atdeccAutomation.EntityConfiguration.PendingReason pendingReason) {
    return atdeccAutomationPINVOKE.pendingReasonToString((int)pendingReason);
  }

  public static string processingStepToString(la.atdeccAutomation.EntityConfiguration.ProcessingStep processingStep) {
    return atdeccAutomationPINVOKE.processingStepToString((int)processingStep);
  }

  public static string errorToString(la.atdeccAutomation.EntityConfiguration.Error error) {
    return atdeccAutomationPINVOKE.errorToString((int)error);
  }

  public static string clockSourceToString(la.atdeccAutomation.ClockSource clockSource) {
    return atdeccAutomationPINVOKE.clockSourceToString((int)clockSource);
  }

  public static AnsFileInfosResult getAnsFileInfoFromJsonNetworkState(la.atdeccAutomation.AutomationController controller, string filePath, Flags flags, bool continueOnError) {
    // The controller and flags are passed as raw native handles via getCPtr, and true marks the
    // new result wrapper as owning the returned native object.
    AnsFileInfosResult ret = new AnsFileInfosResult(atdeccAutomationPINVOKE.getAnsFileInfoFromJsonNetworkState(la.atdeccAutomation.AutomationController.getCPtr(controller), filePath, Flags.getCPtr(flags), continueOnError), true);
    // Native errors are stored as a pending exception and rethrown here, after the result wrapper
    // has already been built.
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
