using System;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Base of stored objects; every new object gets a fresh Id.
    /// </summary>
    [Serializable()]
    public abstract class ObjectBase<T>
    {
        protected ObjectBase()
        {
            this.Id = System.Guid.NewGuid();
        }

        #region DataMembers

        public System.Guid Id { get; set; }

        #endregion
    }
}
