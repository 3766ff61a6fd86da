/*
 * Exposes entity-model comparison predicates, enum-to-text conversions and protocol constants as
 * static members, each forwarding to a matching entry point on avdeccEntityModelPINVOKE. Two call
 * shapes recur. Wrapper objects are passed as native handles from their getCPtr; after the native
 * call the method checks SWIGPendingException.Pending and throws whatever Retrieve returns, so a
 * native failure surfaces as a managed exception before any result is returned. Enum arguments are
 * cast to an integer width and passed by value, with no such check afterwards. Nothing is cached
 * or shared: every member is a direct pass-through.
 */
using System;

/// <summary>
/// Only static members are declared here. Overloads share names such as isEqual, isDifferent and
/// isLess, and the compiler picks one from the arguments' static types. Each overload reaches its
/// own native entry, either unsuffixed or numbered like isEqual__SWIG_0, so a new overload needs
/// its own matching entry rather than reusing a neighbour's.
/// </summary>
public class avdeccEntityModel {
  /// <summary>
  /// Both identifiers cross as native handles from getCPtr, and the comparison itself runs
  /// natively. The result is held in ret rather than returned at once, so the pending-exception
  /// check can run first.
  /// </summary>
  public static bool isEqual(la.avdecc.UniqueIdentifier lhs, la.avdecc.UniqueIdentifier rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual(la.avdecc.UniqueIdentifier.getCPtr(lhs), la.avdecc.UniqueIdentifier.getCPtr(rhs));
    // This check must come after the call and before the return. Without it, a failure reported
    // natively would go unnoticed and ret would be returned as though valid.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This calls a native predicate of its own rather than negating isEqual. The two results agree
  /// only as far as the native implementations agree.
  /// </summary>
  public static bool isDifferent(la.avdecc.UniqueIdentifier lhs, la.avdecc.UniqueIdentifier rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent(la.avdecc.UniqueIdentifier.getCPtr(lhs), la.avdecc.UniqueIdentifier.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the only ordering offered for UniqueIdentifier. A caller needing greater-than can swap
  /// the arguments, because isLess(b, a) asks whether a sorts after b.
  /// </summary>
  public static bool isLess(la.avdecc.UniqueIdentifier lhs, la.avdecc.UniqueIdentifier rhs) {
    bool ret = avdeccEntityModelPINVOKE.isLess(la.avdecc.UniqueIdentifier.getCPtr(lhs), la.avdecc.UniqueIdentifier.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The invalid-index sentinel is defined only on the native side and is fetched on every call,
  /// with nothing stored here. Unlike the handle-taking methods, no pending-exception check
  /// follows.
  /// </summary>
  public static ushort getInvalidDescriptorIndex() {
    return avdeccEntityModelPINVOKE.getInvalidDescriptorIndex();
  }

  /// <summary>
  /// The enum crosses as a ushort and validity is decided natively. A value that is not declared in
  /// the enum still reaches the native check as its raw number rather than failing here.
  /// </summary>
  public static bool isValid(la.avdecc.entity.model.DescriptorType lhs) {
    return avdeccEntityModelPINVOKE.isValid((ushort)lhs);
  }

  /// <summary>
  /// Enum overloads compare raw numbers natively: two DescriptorType arguments become two ushorts
  /// passed to isEqual__SWIG_0. These by-value calls have no pending-exception check.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.DescriptorType lhs, la.avdecc.entity.model.DescriptorType rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_0((ushort)lhs, (ushort)rhs);
  }

  /// <summary>
  /// The native side produces the text, and the caller receives a managed string, not a handle that
  /// would need releasing.
  /// </summary>
  public static string descriptorTypeToString(la.avdecc.entity.model.DescriptorType descriptorType) {
    return avdeccEntityModelPINVOKE.descriptorTypeToString((ushort)descriptorType);
  }

  /// <summary>
  /// JackType follows the same ushort by-value shape as DescriptorType, routed to isEqual__SWIG_1.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.JackType lhs, la.avdecc.entity.model.JackType rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_1((ushort)lhs, (ushort)rhs);
  }

  public static string jackTypeToString(la.avdecc.entity.model.JackType jackType) {
    return avdeccEntityModelPINVOKE.jackTypeToString((ushort)jackType);
  }

  /// <summary>
  /// ClockSourceType also crosses as a ushort, using the next numbered native entry.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.ClockSourceType lhs, la.avdecc.entity.model.ClockSourceType rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_2((ushort)lhs, (ushort)rhs);
  }

  public static string clockSourceTypeToString(la.avdecc.entity.model.ClockSourceType clockSourceType) {
    return avdeccEntityModelPINVOKE.clockSourceTypeToString((ushort)clockSourceType);
  }

  /// <summary>
  /// MemoryObjectType and MemoryObjectOperationType below are separate enums with separate native
  /// entries, even though both are cast to ushort.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.MemoryObjectType lhs, la.avdecc.entity.model.MemoryObjectType rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_3((ushort)lhs, (ushort)rhs);
  }

  public static string memoryObjectTypeToString(la.avdecc.entity.model.MemoryObjectType memoryObjectType) {
    return avdeccEntityModelPINVOKE.memoryObjectTypeToString((ushort)memoryObjectType);
  }

  public static bool isEqual(la.avdecc.entity.model.MemoryObjectOperationType lhs, la.avdecc.entity.model.MemoryObjectOperationType rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_4((ushort)lhs, (ushort)rhs);
  }

  public static string memoryObjectOperationTypeToString(la.avdecc.entity.model.MemoryObjectOperationType memoryObjectOperationType) {
    return avdeccEntityModelPINVOKE.memoryObjectOperationTypeToString((ushort)memoryObjectOperationType);
  }

  /// <summary>
  /// AudioClusterFormat crosses as a byte, not a ushort like the enums above. The cast width here
  /// and in audioClusterFormatToString has to stay the same as the native parameter's.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.AudioClusterFormat lhs, la.avdecc.entity.model.AudioClusterFormat rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_5((byte)lhs, (byte)rhs);
  }

  public static string audioClusterFormatToString(la.avdecc.entity.model.AudioClusterFormat audioClusterFormat) {
    return avdeccEntityModelPINVOKE.audioClusterFormatToString((byte)audioClusterFormat);
  }

  /// <summary>
  /// AudioMapping is a wrapper object, so it goes by handle and gets the pending-exception check
  /// that the enum overloads lack.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.AudioMapping lhs, la.avdecc.entity.model.AudioMapping rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_6(la.avdecc.entity.model.AudioMapping.getCPtr(lhs), la.avdecc.entity.model.AudioMapping.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.AudioMapping lhs, la.avdecc.entity.model.AudioMapping rhs) {
    // Suffix numbers run separately per name: this is isDifferent__SWIG_0, while the
    // UniqueIdentifier overload above uses the unsuffixed isDifferent.
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_0(la.avdecc.entity.model.AudioMapping.getCPtr(lhs), la.avdecc.entity.model.AudioMapping.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TimingAlgorithm and PtpPortType below return to the ushort by-value shape.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.TimingAlgorithm lhs, la.avdecc.entity.model.TimingAlgorithm rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_7((ushort)lhs, (ushort)rhs);
  }

  public static string timingAlgorithmToString(la.avdecc.entity.model.TimingAlgorithm timingAlgorithm) {
    return avdeccEntityModelPINVOKE.timingAlgorithmToString((ushort)timingAlgorithm);
  }

  public static bool isEqual(la.avdecc.entity.model.PtpPortType lhs, la.avdecc.entity.model.PtpPortType rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_8((ushort)lhs, (ushort)rhs);
  }

  public static string ptpPortTypeToString(la.avdecc.entity.model.PtpPortType ptpPortType) {
    return avdeccEntityModelPINVOKE.ptpPortTypeToString((ushort)ptpPortType);
  }

  /// <summary>
  /// This is a property, not a constant, so every read makes a native call. Its value cannot be
  /// used where C# needs a compile-time constant, such as a case label.
  /// </summary>
  public static uint StandardControlTypeVendorID { get { return avdeccEntityModelPINVOKE.StandardControlTypeVendorID_get(); } }

  /// <summary>
  /// Unlike the other ToString helpers, this one takes a UniqueIdentifier handle rather than an
  /// enum. It therefore performs the pending-exception check before handing back the string.
  /// </summary>
  public static string controlTypeToString(la.avdecc.UniqueIdentifier controlType) {
    string ret = avdeccEntityModelPINVOKE.controlTypeToString(la.avdecc.UniqueIdentifier.getCPtr(controlType));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// StandardControlType crosses as an int, the widest enum cast in this class.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.StandardControlType lhs, la.avdecc.entity.model.StandardControlType rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_9((int)lhs, (int)rhs);
  }

  /// <summary>
  /// This is the enum-based counterpart of controlTypeToString. It passes an int by value and does
  /// no pending-exception check.
  /// </summary>
  public static string standardControlTypeToString(la.avdecc.entity.model.StandardControlType controlType) {
    return avdeccEntityModelPINVOKE.standardControlTypeToString((int)controlType);
  }

  /// <summary>
  /// MsrpMapping has equality and inequality but no isLess here, so this class gives no ordering
  /// for it.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.MsrpMapping lhs, la.avdecc.entity.model.MsrpMapping rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_10(la.avdecc.entity.model.MsrpMapping.getCPtr(lhs), la.avdecc.entity.model.MsrpMapping.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.MsrpMapping lhs, la.avdecc.entity.model.MsrpMapping rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_1(la.avdecc.entity.model.MsrpMapping.getCPtr(lhs), la.avdecc.entity.model.MsrpMapping.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SamplingRate gets the full equal, different and less trio, all by handle and each checked for
  /// a pending exception.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.SamplingRate lhs, la.avdecc.entity.model.SamplingRate rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_11(la.avdecc.entity.model.SamplingRate.getCPtr(lhs), la.avdecc.entity.model.SamplingRate.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.SamplingRate lhs, la.avdecc.entity.model.SamplingRate rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_2(la.avdecc.entity.model.SamplingRate.getCPtr(lhs), la.avdecc.entity.model.SamplingRate.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is isLess__SWIG_0, the first numbered isLess. The unsuffixed isLess is taken by the
  /// UniqueIdentifier overload.
  /// </summary>
  public static bool isLess(la.avdecc.entity.model.SamplingRate lhs, la.avdecc.entity.model.SamplingRate rhs) {
    bool ret = avdeccEntityModelPINVOKE.isLess__SWIG_0(la.avdecc.entity.model.SamplingRate.getCPtr(lhs), la.avdecc.entity.model.SamplingRate.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// StreamFormat comparisons follow the same handle-and-check shape as SamplingRate, each routed
  /// to its own numbered native entry.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.StreamFormat lhs, la.avdecc.entity.model.StreamFormat rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_12(la.avdecc.entity.model.StreamFormat.getCPtr(lhs), la.avdecc.entity.model.StreamFormat.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.StreamFormat lhs, la.avdecc.entity.model.StreamFormat rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_3(la.avdecc.entity.model.StreamFormat.getCPtr(lhs), la.avdecc.entity.model.StreamFormat.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isLess(la.avdecc.entity.model.StreamFormat lhs, la.avdecc.entity.model.StreamFormat rhs) {
    bool ret = avdeccEntityModelPINVOKE.isLess__SWIG_1(la.avdecc.entity.model.StreamFormat.getCPtr(lhs), la.avdecc.entity.model.StreamFormat.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// LocalizedStringReference is compared as an object through its handle, not as a plain number,
  /// so all three predicates need the pending-exception check.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.LocalizedStringReference lhs, la.avdecc.entity.model.LocalizedStringReference rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_13(la.avdecc.entity.model.LocalizedStringReference.getCPtr(lhs), la.avdecc.entity.model.LocalizedStringReference.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.LocalizedStringReference lhs, la.avdecc.entity.model.LocalizedStringReference rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_4(la.avdecc.entity.model.LocalizedStringReference.getCPtr(lhs), la.avdecc.entity.model.LocalizedStringReference.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isLess(la.avdecc.entity.model.LocalizedStringReference lhs, la.avdecc.entity.model.LocalizedStringReference rhs) {
    bool ret = avdeccEntityModelPINVOKE.isLess__SWIG_2(la.avdecc.entity.model.LocalizedStringReference.getCPtr(lhs), la.avdecc.entity.model.LocalizedStringReference.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ControlValueUnit object is compared here. The string conversion further down takes the
  /// nested ControlValueUnit.Unit enum instead, not this object.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.ControlValueUnit lhs, la.avdecc.entity.model.ControlValueUnit rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_14(la.avdecc.entity.model.ControlValueUnit.getCPtr(lhs), la.avdecc.entity.model.ControlValueUnit.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.ControlValueUnit lhs, la.avdecc.entity.model.ControlValueUnit rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_5(la.avdecc.entity.model.ControlValueUnit.getCPtr(lhs), la.avdecc.entity.model.ControlValueUnit.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isLess(la.avdecc.entity.model.ControlValueUnit lhs, la.avdecc.entity.model.ControlValueUnit rhs) {
    bool ret = avdeccEntityModelPINVOKE.isLess__SWIG_3(la.avdecc.entity.model.ControlValueUnit.getCPtr(lhs), la.avdecc.entity.model.ControlValueUnit.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The nested Unit enum crosses as a byte. The object overloads above have no string conversion
  /// of their own in this class.
  /// </summary>
  public static string controlValueUnitToString(la.avdecc.entity.model.ControlValueUnit.Unit controlValueUnit) {
    return avdeccEntityModelPINVOKE.controlValueUnitToString((byte)controlValueUnit);
  }

  /// <summary>
  /// ControlValueType mirrors ControlValueUnit: object comparisons by handle here, and a separate
  /// enum-based string conversion below.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.ControlValueType lhs, la.avdecc.entity.model.ControlValueType rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_15(la.avdecc.entity.model.ControlValueType.getCPtr(lhs), la.avdecc.entity.model.ControlValueType.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.ControlValueType lhs, la.avdecc.entity.model.ControlValueType rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_6(la.avdecc.entity.model.ControlValueType.getCPtr(lhs), la.avdecc.entity.model.ControlValueType.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isLess(la.avdecc.entity.model.ControlValueType lhs, la.avdecc.entity.model.ControlValueType rhs) {
    bool ret = avdeccEntityModelPINVOKE.isLess__SWIG_4(la.avdecc.entity.model.ControlValueType.getCPtr(lhs), la.avdecc.entity.model.ControlValueType.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The nested ControlValueType.Type enum crosses as a ushort, unlike the byte used for
  /// ControlValueUnit.Unit. Each cast matches its own native entry.
  /// </summary>
  public static string controlValueTypeToString(la.avdecc.entity.model.ControlValueType.Type controlValueType) {
    return avdeccEntityModelPINVOKE.controlValueTypeToString((ushort)controlValueType);
  }

  /// <summary>
  /// StreamIdentification gets equal, different and less, so this class can order it, for example
  /// as a sorted key.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.StreamIdentification lhs, la.avdecc.entity.model.StreamIdentification rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_16(la.avdecc.entity.model.StreamIdentification.getCPtr(lhs), la.avdecc.entity.model.StreamIdentification.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.StreamIdentification lhs, la.avdecc.entity.model.StreamIdentification rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_7(la.avdecc.entity.model.StreamIdentification.getCPtr(lhs), la.avdecc.entity.model.StreamIdentification.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isLess(la.avdecc.entity.model.StreamIdentification lhs, la.avdecc.entity.model.StreamIdentification rhs) {
    bool ret = avdeccEntityModelPINVOKE.isLess__SWIG_5(la.avdecc.entity.model.StreamIdentification.getCPtr(lhs), la.avdecc.entity.model.StreamIdentification.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CalvetroVersion is the only type here that exposes the full set of comparisons. Each one is a
  /// separate native call, so none of them is derived from another on this side.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.CalvetroVersion lhs, la.avdecc.entity.model.CalvetroVersion rhs) {
    // The overload is picked by the CalvetroVersion parameter type and goes to isEqual__SWIG_17.
    // The result is held until the pending check passes.
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_17(la.avdecc.entity.model.CalvetroVersion.getCPtr(lhs), la.avdecc.entity.model.CalvetroVersion.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.CalvetroVersion lhs, la.avdecc.entity.model.CalvetroVersion rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_8(la.avdecc.entity.model.CalvetroVersion.getCPtr(lhs), la.avdecc.entity.model.CalvetroVersion.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isLess(la.avdecc.entity.model.CalvetroVersion lhs, la.avdecc.entity.model.CalvetroVersion rhs) {
    // This is isLess__SWIG_6 for CalvetroVersion. The greater and or-equal forms below are not
    // built from it.
    bool ret = avdeccEntityModelPINVOKE.isLess__SWIG_6(la.avdecc.entity.model.CalvetroVersion.getCPtr(lhs), la.avdecc.entity.model.CalvetroVersion.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isGreater, isLessOrEqual and isGreaterOrEqual exist only for CalvetroVersion in this class.
  /// </summary>
  public static bool isGreater(la.avdecc.entity.model.CalvetroVersion lhs, la.avdecc.entity.model.CalvetroVersion rhs) {
    // Because this is its own native call, nothing here forces isGreater(a, b) to match isLess(b,
    // a).
    bool ret = avdeccEntityModelPINVOKE.isGreater(la.avdecc.entity.model.CalvetroVersion.getCPtr(lhs), la.avdecc.entity.model.CalvetroVersion.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isLessOrEqual(la.avdecc.entity.model.CalvetroVersion lhs, la.avdecc.entity.model.CalvetroVersion rhs) {
    // Likewise, this is not computed as isLess or isEqual on this side. It is a single native
    // predicate with its own pending check.
    bool ret = avdeccEntityModelPINVOKE.isLessOrEqual(la.avdecc.entity.model.CalvetroVersion.getCPtr(lhs), la.avdecc.entity.model.CalvetroVersion.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isGreaterOrEqual(la.avdecc.entity.model.CalvetroVersion lhs, la.avdecc.entity.model.CalvetroVersion rhs) {
    // This completes the set of six comparisons for CalvetroVersion, each going to a distinct
    // native entry.
    bool ret = avdeccEntityModelPINVOKE.isGreaterOrEqual(la.avdecc.entity.model.CalvetroVersion.getCPtr(lhs), la.avdecc.entity.model.CalvetroVersion.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ProbingStatus crosses as a byte and has an equality test only. This class offers no string
  /// conversion for it.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.ProbingStatus lhs, la.avdecc.entity.model.ProbingStatus rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_18((byte)lhs, (byte)rhs);
  }

  /// <summary>
  /// MsrpFailureCode is byte-sized and has both an equality test and a string conversion, each
  /// passing the raw byte.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.MsrpFailureCode lhs, la.avdecc.entity.model.MsrpFailureCode rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_19((byte)lhs, (byte)rhs);
  }

  public static string msrpFailureCodeToString(la.avdecc.entity.model.MsrpFailureCode msrpFailureCode) {
    return avdeccEntityModelPINVOKE.msrpFailureCodeToString((byte)msrpFailureCode);
  }

  /// <summary>
  /// DefaultMediaClockReferencePriority is byte-sized. Its string conversion below names the
  /// parameter mcrPriority, but the value is passed the same way.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.DefaultMediaClockReferencePriority lhs, la.avdecc.entity.model.DefaultMediaClockReferencePriority rhs) {
    return avdeccEntityModelPINVOKE.isEqual__SWIG_20((byte)lhs, (byte)rhs);
  }

  public static string defaultMediaClockReferencePriorityToString(la.avdecc.entity.model.DefaultMediaClockReferencePriority mcrPriority) {
    return avdeccEntityModelPINVOKE.defaultMediaClockReferencePriorityToString((byte)mcrPriority);
  }

  /// <summary>
  /// The protocol constants from here on are all getters that make a native call on every read. A
  /// caller reading one in a tight loop may want to keep it in a local.
  /// </summary>
  public static ushort EthernetMaxFrameSize { get { return avdeccEntityModelPINVOKE.EthernetMaxFrameSize_get(); } }

  /// <summary>
  /// AvtpEtherType is returned as a ushort.
  /// </summary>
  public static ushort AvtpEtherType { get { return avdeccEntityModelPINVOKE.AvtpEtherType_get(); } }

  public static ushort AvtpMaxPayloadLength { get { return avdeccEntityModelPINVOKE.AvtpMaxPayloadLength_get(); } }

  /// <summary>
  /// AvtpVersion and the subtype values are bytes, each read independently. None of them is derived
  /// from another in this code.
  /// </summary>
  public static byte AvtpVersion { get { return avdeccEntityModelPINVOKE.AvtpVersion_get(); } }

  /// <summary>
  /// Each AVTP subtype has its own getter, with no shared table or enum on this side.
  /// </summary>
  public static byte AvtpSubType_Adp { get { return avdeccEntityModelPINVOKE.AvtpSubType_Adp_get(); } }

  public static byte AvtpSubType_Aecp { get { return avdeccEntityModelPINVOKE.AvtpSubType_Aecp_get(); } }

  public static byte AvtpSubType_Acmp { get { return avdeccEntityModelPINVOKE.AvtpSubType_Acmp_get(); } }

  public static byte AvtpSubType_Maap { get { return avdeccEntityModelPINVOKE.AvtpSubType_Maap_get(); } }

  public static byte AvtpSubType_Experimental { get { return avdeccEntityModelPINVOKE.AvtpSubType_Experimental_get(); } }

  /// <summary>
  /// This length limit is a ushort fetched natively, like EthernetMaxFrameSize and
  /// AvtpMaxPayloadLength.
  /// </summary>
  public static ushort AaAecpMaxSingleTlvMemoryDataLength { get { return avdeccEntityModelPINVOKE.AaAecpMaxSingleTlvMemoryDataLength_get(); } }

  /// <summary>
  /// From StreamInfo onward, each type has isEqual and isDifferent but no isLess, so this class
  /// gives no ordering for any of them.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.StreamInfo lhs, la.avdecc.entity.model.StreamInfo rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_21(la.avdecc.entity.model.StreamInfo.getCPtr(lhs), la.avdecc.entity.model.StreamInfo.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.StreamInfo lhs, la.avdecc.entity.model.StreamInfo rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_9(la.avdecc.entity.model.StreamInfo.getCPtr(lhs), la.avdecc.entity.model.StreamInfo.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// StreamInputInfoEx is compared as a whole object through its handle, and the result is held
  /// until the pending check passes.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.StreamInputInfoEx lhs, la.avdecc.entity.model.StreamInputInfoEx rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_22(la.avdecc.entity.model.StreamInputInfoEx.getCPtr(lhs), la.avdecc.entity.model.StreamInputInfoEx.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.StreamInputInfoEx lhs, la.avdecc.entity.model.StreamInputInfoEx rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_10(la.avdecc.entity.model.StreamInputInfoEx.getCPtr(lhs), la.avdecc.entity.model.StreamInputInfoEx.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AvbInfo uses the same handle-and-check shape, routed to isEqual__SWIG_23 and
  /// isDifferent__SWIG_11.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.AvbInfo lhs, la.avdecc.entity.model.AvbInfo rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_23(la.avdecc.entity.model.AvbInfo.getCPtr(lhs), la.avdecc.entity.model.AvbInfo.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.AvbInfo lhs, la.avdecc.entity.model.AvbInfo rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_11(la.avdecc.entity.model.AvbInfo.getCPtr(lhs), la.avdecc.entity.model.AvbInfo.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsPath equality and inequality are each a separate native call, so the two results agree only
  /// as far as the native implementations agree.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.AsPath lhs, la.avdecc.entity.model.AsPath rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_24(la.avdecc.entity.model.AsPath.getCPtr(lhs), la.avdecc.entity.model.AsPath.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.AsPath lhs, la.avdecc.entity.model.AsPath rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_12(la.avdecc.entity.model.AsPath.getCPtr(lhs), la.avdecc.entity.model.AsPath.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CalvetroInfo is compared through its handle, separately from the CalvetroVersion predicates
  /// above.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.CalvetroInfo lhs, la.avdecc.entity.model.CalvetroInfo rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_25(la.avdecc.entity.model.CalvetroInfo.getCPtr(lhs), la.avdecc.entity.model.CalvetroInfo.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.CalvetroInfo lhs, la.avdecc.entity.model.CalvetroInfo rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_13(la.avdecc.entity.model.CalvetroInfo.getCPtr(lhs), la.avdecc.entity.model.CalvetroInfo.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CalvetroDynamicState has only equal and different here, with no ordering.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.CalvetroDynamicState lhs, la.avdecc.entity.model.CalvetroDynamicState rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_26(la.avdecc.entity.model.CalvetroDynamicState.getCPtr(lhs), la.avdecc.entity.model.CalvetroDynamicState.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.CalvetroDynamicState lhs, la.avdecc.entity.model.CalvetroDynamicState rhs) {
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_14(la.avdecc.entity.model.CalvetroDynamicState.getCPtr(lhs), la.avdecc.entity.model.CalvetroDynamicState.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MediaClockReferenceInfo closes the class with the same two-predicate, handle-and-check shape.
  /// </summary>
  public static bool isEqual(la.avdecc.entity.model.MediaClockReferenceInfo lhs, la.avdecc.entity.model.MediaClockReferenceInfo rhs) {
    bool ret = avdeccEntityModelPINVOKE.isEqual__SWIG_27(la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(lhs), la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDifferent(la.avdecc.entity.model.MediaClockReferenceInfo lhs, la.avdecc.entity.model.MediaClockReferenceInfo rhs) {
    // This is the highest-numbered isDifferent entry, isDifferent__SWIG_15. An isDifferent
    // overload added after it would need its own native entry.
    bool ret = avdeccEntityModelPINVOKE.isDifferent__SWIG_15(la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(lhs), la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(rhs));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
