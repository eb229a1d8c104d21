/*
 * Carries a compact, read-only view of one mail server: its id, protocol, name, port and check
 * interval, plus the AccountLong entries tied to it. Private setters keep outside code from
 * assigning any member.
 */
using System;
using System.Collections.Generic;
using System.Text;

using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    [Serializable()]
    public class AccountServerShort
    {
        #region DataMembers
        
        public System.Guid Id { get; private set; }

        public MailProtocol Protocol { get; private set; }

        public string Name { get; private set; }

        public int Port { get; private set; }

        public int CheckInterval { get; private set; }

        public IList<AccountLong> EmailAccounts { get; private set; }

        #endregion 
    }
}
