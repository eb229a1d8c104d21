using System;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Names the stored item that a class is kept as.
    /// </summary>
    public class ItemAttribute : Attribute
    {
        public ItemAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
