using System;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    /// <summary>
    /// A mail folder that an account synchronises, found by its Path.
    /// </summary>
    [Serializable()]
    public class Folder
    {
        #region DataMembers

        public string Path { get; set; }

        #endregion
    }
}
