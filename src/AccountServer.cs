/*
 * Describes one mail server's connection and capture settings as a persisted item, each stored
 * member tagged with its field name. Enum settings are kept as strings in protected fields and
 * converted on each access: setters store the enum's text, and getters parse it back through
 * Common.Utilities.ParseEnum.
 */
using System;
using System.Text;

using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    [Serializable()]
    [Item("AccountServer")]
    public class AccountServer : ObjectBase<AccountServer>
    {
        #region DataMembers
        
        [Field("CVlabel")]
        public string Label { get; set; }

        [Field("CVname")]
        public string Name { get; set; }

        [Field("CVport")]
        public int Port { get; set; }

        /// <summary>
        /// Holds the auth type as text; AuthType reads and writes only through this field, so text
        /// assigned here directly is exactly what the getter parses.
        /// </summary>
        [Field("CVauthType")]
        protected string m_authType;
        public MailAuthType AuthType
        {
            get
            {
                return Common.Utilities.ParseEnum<MailAuthType>(m_authType);
            }
            set
            {
                // Enum ToString gives the member name for defined values, so the stored text
                // matches what the getter's parse expects.
                m_authType = value.ToString();
            }
        }

        [Field("CVprotocol")]
        protected string m_protocol;
        public MailProtocol Protocol
        {
            get
            {
                // AccountLong.Folder compares this against MailProtocol.Pop3 to decide that no sync
                // folder exists.
                return Common.Utilities.ParseEnum<MailProtocol>(m_protocol);
            }
            set
            {
                m_protocol = value.ToString();
            }
        }

        [Field("CVencryptedConnectionType")]
        protected string m_encryptedConnectionType;
        public EncryptedConnectionType EncryptedConnectionType
        {
            get
            {
                return Common.Utilities.ParseEnum<EncryptedConnectionType>(m_encryptedConnectionType);
            }
            set
            {
                m_encryptedConnectionType = value.ToString();
            }
        }

        [Field("CVrequireAuthentication")]
        public bool RequireAuthentication { get; set; }

        [Field("CVuseIncomingAccount")]
        public bool UseIncomingAccount { get; set; }

        [Field("CVcaptureOutgoingEmail")]
        public bool CaptureOutgoingEmail { get; set; }

        [Field("CVcheckInterval")]
        public int CheckInterval { get; set; }

        [Field("CVmaxEmailsToRetrieve")]
        public int MaxEmailsToRetrieve { get; set; }

        [Field("CVuseApop")]
        public bool UseApop { get; set; }

        [Field("CVdefaultImapOutgoingFolderName")]
        public string DefaultImapOutgoingFolderName { get; set; }

        [Field("CVmaxDownloadTimePerAccount")]
        public int MaxDownloadTimePerAccount { get; set; }

        public override string ToString()
        {
            // Yields the name with the port in brackets, for example Name "inbox" and Port 110
            // give "inbox[110]".
            return string.Format("{0}[{1}]", Name, this.Port);
        }

        #endregion
    }
}
