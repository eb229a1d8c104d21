using System;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Names the stored field that a property or field is kept in.
    /// </summary>
    public class FieldAttribute : Attribute
    {
        public FieldAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
