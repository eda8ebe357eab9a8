/*
 * Outcomes of creating a session; None is 0, the default for an unset value.
 */
using System.ServiceModel;

namespace CalvaRio.Services
{
    public enum CreateSessionResult
    {
        None = 0,
        Created = 1,
        RequireLogin = 2
    }
}
