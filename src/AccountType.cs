/*
 * The kinds of mail account a server template can describe.
 */
namespace PELDEBEX.ServerCluster.Email.Capture
{
    public enum AccountType
    {
        Pop3,
        Imap
    }
}
