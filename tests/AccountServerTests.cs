/*
 * Checks that AccountServer's enum settings read back correctly from their stored names, and
 * checks its ToString format.
 */
using System;
using PELDEBEX.ServerCluster.Email.Capture;
using Xunit;

public class AccountServerTests
{
    private class StoredServer : AccountServer
    {
        public StoredServer(string protocol)
        {
            // m_protocol holds the protocol's stored name as text, so a subclass can store a name
            // that matches no enum member.
            this.m_protocol = protocol;
        }
    }

    [Fact]
    public void EnumSettingsReadBackThroughTheirStoredNames()
    {
        var server = new AccountServer
        {
            AuthType = MailAuthType.CramMd5,
            Protocol = MailProtocol.Imap,
            EncryptedConnectionType = EncryptedConnectionType.StartTls
        };

        Assert.Equal(MailAuthType.CramMd5, server.AuthType);
        Assert.Equal(MailProtocol.Imap, server.Protocol);
        Assert.Equal(EncryptedConnectionType.StartTls, server.EncryptedConnectionType);
        // Nntp matches no MailProtocol member, so reading Protocol throws ArgumentException.
        Assert.Throws<ArgumentException>(() => new StoredServer("Nntp").Protocol);
    }

    [Fact]
    public void ToStringGivesNameAndPort()
    {
        // ToString gives the name followed by the port in brackets, here mail[993].
        Assert.Equal("mail[993]", new AccountServer { Name = "mail", Port = 993 }.ToString());
    }
}
