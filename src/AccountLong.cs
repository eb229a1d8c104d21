/*
 * Pairs a mail account with a folder name and looks that name up among the account's sync folders,
 * giving no folder when the incoming server uses POP3.
 */
using System;
using System.Linq;
using System.Text;

using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Email.Capture {
    [Serializable()]
    public class AccountLong
    {
        public System.Guid EmailCaptureFolderId { get; private set; }
        public Account Account { get; private set; }
        public string FolderName { get; private set; }
        public System.Guid UserId { get { return this.Account.UserId; } }
        public System.Guid CheckOutUserId { get; set; }
        public Folder Folder
        {
            get
            {
                // POP3 skips the search; otherwise a name lacking an exact, case-sensitive path
                // match also yields null.
                if (this.Account.IncomingServer.Protocol == MailProtocol.Pop3)
                {
                    return null;
                }

                return this.Account.EmailSyncFolders.FirstOrDefault(folder => folder.Path == this.FolderName);
            }
        }
    }
}
