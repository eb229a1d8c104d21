/*
 * The mail protocols an AccountServer can be set to use.
 */
namespace PELDEBEX.ServerCluster.Email.Capture
{
    public enum MailProtocol
    {
        Pop3,
        Imap,
        Smtp
    }
}
