// Stand-in for the eCLR runtime's System.Iec61131Lib.IecString80, an IEC 61131-3 STRING[80].
// It holds the text it is made from; the runtime's own type is what the controller passes on.
namespace System.Iec61131Lib
{
    public struct IecString80
    {
        private readonly string text;

        private IecString80(string text)
        {
            this.text = text;
        }

        public static implicit operator IecString80(string text)
        {
            return new IecString80(text);
        }

        public override string ToString()
        {
            return text;
        }
    }
}
