/*
 * Three compliance values; NonCalvetro is an alias equal to NotCalvetro.
 */
namespace Communication.Dto.Controller;

public enum CalvetroCompliance
{
    NotCalvetro,
    NotCertified,
    Certified,
    NonCalvetro = NotCalvetro,
}
