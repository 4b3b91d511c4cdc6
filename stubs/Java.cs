// Stand-in for the called members of Java's class library as IKVM supplies it, which is not served here.
using System;
using System.IO;

namespace java.lang
{
    public class Object { }
}

namespace java.io
{
    public class FileNotFoundException : Exception
    {
        public FileNotFoundException(string message) : base(message) { }
    }

    public class File
    {
        private readonly string path;

        public File(string pathname) => path = pathname;

        internal T Open<T>(Func<string, T> open)
        {
            try { return open(path); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new FileNotFoundException(e.Message);
            }
        }
    }

    public class PrintWriter
    {
        private readonly StreamWriter writer;

        public PrintWriter(string fileName) => writer = new File(fileName).Open(path => new StreamWriter(path));

        public void println(int x) => writer.WriteLine(x);
        public void close() => writer.Close();
    }
}

namespace java.util
{
    public class Scanner
    {
        private readonly string[] tokens;
        private int next;

        public Scanner(java.io.File source) =>
            tokens = source.Open(System.IO.File.ReadAllText).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);

        public bool hasNextInt() => next < tokens.Length && int.TryParse(tokens[next], out _);
        public int nextInt() => int.Parse(tokens[next++]);
    }
}
