/*
 * Fixed default values: two program IDs and the number of supported controllers.
 */
namespace ControllerService
{
  internal static class Consts
  {
    public static readonly UInt16 DEFAULT_PRIMARY_PROG_ID = 35372;
    public static readonly UInt16 DEFAULT_SECONDARY_PROG_ID = 35373;
    public static readonly UInt32 SUPPORTED_NUMBER_OF_CONTROLLERS = 2;
  }
}
