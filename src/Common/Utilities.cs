using System;

namespace PELDEBEX.ServerCluster.Common
{
    public static class Utilities
    {
        /// <summary>
        /// Turns a stored member name back into its enum value; a name that matches no member throws.
        /// </summary>
        public static T ParseEnum<T>(string value) where T : struct
        {
            return (T)Enum.Parse(typeof(T), value);
        }
    }
}
