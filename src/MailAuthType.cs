/*
 * The authentication methods that can be set on AccountServer.AuthType.
 */
namespace PELDEBEX.ServerCluster.Email.Capture
{
    public enum MailAuthType
    {
        Plain,
        Login,
        CramMd5
    }
}
