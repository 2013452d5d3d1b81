/*
 * Message sink whose string Print discards; subclasses override it to record output.
 */
namespace GIS
{
    public class Printer
    {
        public virtual void Print(string msg)
        {
        }
        public virtual void Print(object msg)
        {
            this.Print(msg.ToString());
        }
    }
}
