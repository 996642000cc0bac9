// Plain stand-in for the UnityScript runtime that the scripts import: the two Boo.Lang.Runtime
// helpers that they call, and the UnityScript.Lang namespace, of which nothing is called.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>Compares as a dynamic language does: numbers by value, a bool as 1 or 0, the rest by Equals.</summary>
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (IsNumber(lhs) && IsNumber(rhs))
                return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return Equals(lhs, rhs);
        }

        /// <summary>Concatenates as text.</summary>
        public static string op_Addition(object lhs, string rhs)
        {
            return lhs + rhs;
        }

        static bool IsNumber(object value)
        {
            var code = Convert.GetTypeCode(value);
            return code == TypeCode.Boolean || code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }
    }
}

namespace UnityScript.Lang
{
    public static class Extensions
    {
    }
}
