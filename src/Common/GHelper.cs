using System;

namespace RENRILIA.Base.Common
{
    public static class GHelper
    {
        /// <summary>The value as text; null and DBNull give "".</summary>
        public static string GetDBString(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>The value as a bool; null and DBNull give false.</summary>
        public static bool GetDBBool(object value)
        {
            return value != null && value != DBNull.Value && Convert.ToBoolean(value);
        }
    }
}
