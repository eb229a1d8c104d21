/*
 * Defines a reusable account setup as a persisted item: account type, name and description,
 * optional links to incoming and outgoing servers, and extra settings for downloading, deleting
 * and saving mail. Each server is reachable either as an attached AccountServer object or as a
 * bare id, and the id properties favour the attached object.
 */
using System;
using System.Text;

using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Email.Capture {
    [Serializable()]
    [Item("AccountServerTemplate")]
    public class AccountServerTemplate : ObjectBase<AccountServerTemplate> {
        public AccountServerTemplate()
            : base() {
            // Resets Id to Guid.Empty after the base constructor runs, whatever that constructor
            // assigned.
            this.Id = System.Guid.Empty;
        }

        #region DataMembers

        [Field("CVtype")]
        private string m_type;
        public AccountType Type
        {
            get
            {
                // Enum.Parse throws when m_type is null or names no AccountType member, so the
                // field must be set before Type is read.
                return (AccountType)Enum.Parse(typeof(AccountType), m_type);
            }
            set
            {
                m_type = value.ToString();
            }
        }

        [Field("CVname")]
        public string Name { get; set; }

        [Field("CVdescription")]
        public string Description { get; set; }

        [Field("CVenableMoreSettings")]
        public bool EnableMoreSettings { get; set; }

        #region AccountServer

        [Field("CVincomingServerId")]
        private System.Guid m_incomingServerId = System.Guid.Empty;
        public AccountServer IncomingServer { get; set; }
        public System.Guid IncomingServerId
        {
            get
            {
                // With a server attached, its Id wins over the stored field: if the field holds X
                // but IncomingServer.Id is Y, the getter returns Y.
                return this.IncomingServer != null ? this.IncomingServer.Id : m_incomingServerId;
            }
            set
            {
                if (this.IncomingServer != null)
                {
                    // Writes are ignored while a server object is attached, so IncomingServer must
                    // be set to null first to change the stored id.
                    return;
                }

                m_incomingServerId = value;
            }
        }

        [Field("CVoutgoingServerId")]
        private System.Guid m_outgoingServerId = System.Guid.Empty;
        public AccountServer OutgoingServer { get; set; }
        public System.Guid OutgoingServerId
        {
            get
            {
                return this.OutgoingServer != null ? this.OutgoingServer.Id : m_outgoingServerId;
            }
            set
            {
                if (this.OutgoingServer != null)
                {
                    // Same rule as IncomingServerId: the stored id changes only while no
                    // OutgoingServer object is attached.
                    return;
                }

                m_outgoingServerId = value;
            }
        }

        #endregion

        #endregion

        #region DataMembers of More Settings for Incoming Email Server

        [Field("CVdownloadEmail")] public bool DownloadEmail { get; set; }

        [Field("CVdeleteEmail")] public bool DeleteEmail { get; set; }

        [Field("CVdeleteAfter")] public int DeleteAfter { get; set; }

        #endregion

        #region DataMembers of More Settings for Outgoing Email Server

        [Field("CVsaveToOutgoingFolder")] public bool SaveToOutgoingFolder { get; set; }

        #endregion
    }
}
