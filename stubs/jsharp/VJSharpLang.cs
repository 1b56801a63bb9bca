// Replacement for the J# runtime's com.ms.vjsharp.lang and com.ms.vjsharp.cor (outside code
// that can't be had here): Java's string methods, Object.clone and the attribute that records
// a method's checked exceptions, as the dialogs call them.
namespace com.ms.vjsharp.lang
{
    using System.Reflection;

    public static class StringImpl
    {
        public static int length(string s) { return s.Length; }

        /// <summary>Java's substring: from begin to the end.</summary>
        public static string substring(string s, int begin) { return s.Substring(begin); }

        /// <summary>Java's substring: from begin up to, not including, end.</summary>
        public static string substring(string s, int begin, int end) { return s.Substring(begin, end - begin); }

        /// <summary>Java's trim: drops leading and trailing characters up to ' '.</summary>
        public static string trim(string s)
        {
            int begin = 0, end = s.Length;
            while (begin < end && s[begin] <= ' ') begin++;
            while (end > begin && s[end - 1] <= ' ') end--;
            return s.Substring(begin, end - begin);
        }

        public static bool equals(string s, object other) { return s.Equals(other); }
    }

    public static class ObjectImpl
    {
        private static readonly MethodInfo shallowCopy =
            typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>A shallow copy of the object.</summary>
        public static object clone(object o) { return shallowCopy.Invoke(o, null); }
    }
}

namespace com.ms.vjsharp.cor
{
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Constructor)]
    public sealed class JavaThrownExceptionsAttribute : System.Attribute
    {
        public JavaThrownExceptionsAttribute(string exceptions) { }
    }
}
