/*
 * Log severities as ordered integers from Trace 0 to Error 4, with None at 99.
 */
namespace la.avdecc.logger {

public enum Level {
  Trace = 0,
  Debug = 1,
  Info = 2,
  Warn = 3,
  Error = 4,
  None = 99
}

}
