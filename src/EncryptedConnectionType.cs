/*
 * The choices for how a server connection is encrypted, set on AccountServer.
 */
namespace PELDEBEX.ServerCluster.Email.Capture
{
    public enum EncryptedConnectionType
    {
        None,
        Ssl,
        StartTls
    }
}
