/*
 * Builds an incoming IMAP server and an outgoing SMTP server, attaches both to an IMAP account
 * template, and prints their settings and Ids. Each server gets a fresh Id when it is created. The
 * template tests expect the template's server Ids to read back the attached servers' Ids.
 */
using System;
using PELDEBEX.ServerCluster.Email.Capture;

var incoming = new AccountServer
{
    Name = "imap.example.org",
    Port = 993,
    Protocol = MailProtocol.Imap,
    AuthType = MailAuthType.Login,
    EncryptedConnectionType = EncryptedConnectionType.Ssl
};
var outgoing = new AccountServer
{
    Name = "smtp.example.org",
    Port = 587,
    Protocol = MailProtocol.Smtp,
    AuthType = MailAuthType.Plain,
    EncryptedConnectionType = EncryptedConnectionType.StartTls
};
var template = new AccountServerTemplate
{
    Type = AccountType.Imap,
    IncomingServer = incoming,
    OutgoingServer = outgoing
};

// Printing the server object uses its ToString, which the tests expect as Name[Port], for example
// imap.example.org[993].
Console.WriteLine("incoming: {0} {1} {2} {3}", incoming, incoming.AuthType, incoming.EncryptedConnectionType, incoming.Id);
Console.WriteLine("outgoing: {0} {1} {2} {3}", outgoing, outgoing.AuthType, outgoing.EncryptedConnectionType, outgoing.Id);
Console.WriteLine("template: {0} {1}", template.Type, template.Id);
Console.WriteLine("template incoming id: {0}", template.IncomingServerId);
Console.WriteLine("template outgoing id: {0}", template.OutgoingServerId);
