namespace CalvaRio.Core
{
    /// <summary>
    /// Selects how the service clients reach the servers.
    /// </summary>
    public enum ProxyType
    {
        /// <summary>Direct connection, or through the system's default proxy.</summary>
        None = 0,

        /// <summary>Through the MSH Security proxy at ProxyAddress and ProxyPort, with basic authentication.</summary>
        MshSecurity = 1
    }
}
