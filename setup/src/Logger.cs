/*
 * Writes log lines to a file opened at construction and flushes after each line, so the file stays
 * current until Close is called.
 */
using System.IO;

namespace setup
{
    class Logger
    {
        TextWriter FileHandle;
        public Logger(string fname)
        {
            FileHandle = new StreamWriter(@fname);
        }

        public void Close()
        {
            this.FileHandle.Close();
        }

        public void write(string cs)
        {
            FileHandle.WriteLine(cs);
            FileHandle.Flush();
        }

    }
}
