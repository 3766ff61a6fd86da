/*
 * Registration states; the two Unregistered values record which side ended the registration.
 */
namespace Communication.Dto.Controller;

public enum UnsolicitedRegistrationStateDto
{
    NeverRegistered,
    Registered,
    UnregisteredByController,
    UnregisteredByEntity,
}
