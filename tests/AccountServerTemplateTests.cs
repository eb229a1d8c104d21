/*
 * Checks how AccountServerTemplate starts out, and how its server Id properties read once servers
 * are attached.
 */
using System;
using PELDEBEX.ServerCluster.Email.Capture;
using Xunit;

public class AccountServerTemplateTests
{
    [Fact]
    public void NewTemplateHasEmptyIdAndTypeMustBeSetBeforeRead()
    {
        var template = new AccountServerTemplate();

        // A new template's Id is Guid.Empty, while a new AccountServer already has a non-empty Id.
        Assert.Equal(Guid.Empty, template.Id);
        Assert.NotEqual(Guid.Empty, new AccountServer().Id);
        // Reading Type before it has been set throws ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => template.Type);
        template.Type = AccountType.Imap;
        Assert.Equal(AccountType.Imap, template.Type);
    }

    [Fact]
    public void ServerIdsFollowTheAttachedServer()
    {
        var stored = Guid.NewGuid();
        var incoming = new AccountServer();
        var outgoing = new AccountServer();
        var template = new AccountServerTemplate { IncomingServerId = stored, OutgoingServerId = stored };

        Assert.Equal(stored, template.IncomingServerId);
        Assert.Equal(stored, template.OutgoingServerId);

        template.IncomingServer = incoming;
        template.OutgoingServer = outgoing;
        // Once servers are attached, assigning new Ids changes nothing when they are read back:
        // each read follows the attached server's Id.
        template.IncomingServerId = Guid.NewGuid();
        template.OutgoingServerId = Guid.NewGuid();

        Assert.Equal(incoming.Id, template.IncomingServerId);
        Assert.Equal(outgoing.Id, template.OutgoingServerId);
    }
}
