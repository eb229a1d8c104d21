/*
 * Checks how AccountLong finds its folder: it takes the captured account's sync folder whose path
 * equals FolderName, and gives none for a POP3 account.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Email.Capture;
using Xunit;

public class AccountLongTests
{
    private static AccountLong Captured(MailProtocol protocol, string folderName, params Folder[] folders)
    {
        var account = new Account
        {
            UserId = Guid.NewGuid(),
            IncomingServer = new AccountServer { Protocol = protocol },
            EmailSyncFolders = new List<Folder>(folders)
        };
        var captured = new AccountLong();
        // The test sets Account and FolderName through reflection rather than through an object
        // initialiser.
        typeof(AccountLong).GetProperty("Account").SetValue(captured, account);
        typeof(AccountLong).GetProperty("FolderName").SetValue(captured, folderName);
        return captured;
    }

    [Fact]
    public void ImapAccountFindsFirstFolderWithExactPath()
    {
        var inbox = new Folder { Path = "INBOX" };
        // Two folders have the path INBOX, so returning the same instance as inbox shows that the
        // first match wins.
        var captured = Captured(MailProtocol.Imap, "INBOX", new Folder { Path = "Sent" }, inbox, new Folder { Path = "INBOX" });

        Assert.Same(inbox, captured.Folder);
        Assert.Equal(captured.Account.UserId, captured.UserId);
        // The path match is case-sensitive, so FolderName "inbox" does not find the folder named
        // INBOX.
        Assert.Null(Captured(MailProtocol.Imap, "inbox", inbox).Folder);
    }

    [Fact]
    public void Pop3AccountHasNoFolder()
    {
        // Even when a folder's path matches, an account with a POP3 incoming server gives no
        // folder.
        Assert.Null(Captured(MailProtocol.Pop3, "INBOX", new Folder { Path = "INBOX" }).Folder);
    }
}
