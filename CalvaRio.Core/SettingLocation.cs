/*
 * Enumerates two setting locations: the current user or the local machine.
 */
namespace CalvaRio.Core
{
    public enum SettingLocation
    {
        CurrentUser,
        LocalMachine
    }
}
