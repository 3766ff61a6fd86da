/*
 * Each value is a distinct bit, so flags combine with OR. For example, ProcessADP |
 * ProcessStaticModel is 1 + 32 = 33, and BinaryFormat is bit 15, 32768.
 */
namespace la.avdecc.entity.model.jsonSerializer {

public enum Flag : uint {
  ProcessADP = 1 << 0,
  ProcessCompatibility = 1 << 1,
  ProcessDynamicModel = 1 << 2,
  ProcessCalvetro = 1 << 3,
  ProcessState = 1 << 4,
  ProcessStaticModel = 1 << 5,
  ProcessStatistics = 1 << 6,
  ProcessDiagnostics = 1 << 7,
  BinaryFormat = 1 << 15
}

}
