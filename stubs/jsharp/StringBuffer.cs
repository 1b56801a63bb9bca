// Replacement for the J# runtime's java.lang.StringBuffer (outside code that can't be had here):
// the constructors, ToString, and setLength/append for the INI reader.
namespace java.lang
{
    using System.Text;

    public class StringBuffer
    {
        private readonly StringBuilder text;

        public StringBuffer() { text = new StringBuilder(); }

        public StringBuffer(int capacity) { text = new StringBuilder(capacity); }

        public StringBuffer(string str) { text = new StringBuilder(str); }

        public void setLength(int newLength) { text.Length = newLength; }

        public StringBuffer append(string str)
        {
            text.Append(str);
            return this;
        }

        public override string ToString() { return text.ToString(); }
    }
}
