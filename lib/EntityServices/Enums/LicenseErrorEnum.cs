/*
 * Declares LicenseErrorEnum, whose first member None, value 0, is also its default.
 */
namespace EntityServices.Enums
{
    public enum LicenseErrorEnum { None, Refused, ServerUnreachable, InvGroupCouldNotBeLocated, WorkstationNotFoundByName, NameMismatch, WorkstationIsNotAllowedForHO }
}
