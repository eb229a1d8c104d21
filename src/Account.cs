using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    /// <summary>
    /// A captured account: its user, its incoming server and the folders it synchronises.
    /// </summary>
    [Serializable()]
    public class Account
    {
        #region DataMembers

        public System.Guid UserId { get; set; }

        public AccountServer IncomingServer { get; set; }

        public IList<Folder> EmailSyncFolders { get; set; }

        #endregion
    }
}
