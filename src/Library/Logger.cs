using System;
using System.IO;

namespace Library
{
    public abstract class Logger
    {
        public abstract void Print(string message);
    }

    /// <summary>
    /// Appends each message as a line to the file; an empty path writes nothing.
    /// </summary>
    public class Logger_TxtFile : Logger
    {
        protected string _path;

        public Logger_TxtFile(string path)
        {
            _path = path;
        }

        public override void Print(string message)
        {
            if (!string.IsNullOrEmpty(_path))
                File.AppendAllText(_path, message + Environment.NewLine);
        }
    }

    public class Logger_Debug : Logger
    {
        public override void Print(string message)
        {
            System.Diagnostics.Debug.WriteLine(message);
        }
    }
}
