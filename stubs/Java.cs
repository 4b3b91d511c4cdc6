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

    public class File(string pathname)
    {
        internal T Open<T>(Func<string, T> open)
        {
            try { return open(pathname); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new FileNotFoundException(e.Message);
            }
        }
    }

    public class PrintWriter(string fileName)
    {
        private readonly StreamWriter writer = new File(fileName).Open(path => new StreamWriter(path));

        public void println(int x) => writer.WriteLine(x);
        public void close() => writer.Close();
    }
}

namespace java.util
{
    public class Scanner(java.io.File source)
    {
        private readonly string[] tokens =
            source.Open(System.IO.File.ReadAllText).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        private int next;

        public bool hasNextInt() => next < tokens.Length && int.TryParse(tokens[next], out _);
        /// <summary>
        /// Past the last token or on a non-integer, this throws .NET's exceptions, unlike Java,
        /// which throws NoSuchElementException or InputMismatchException.
        /// </summary>
        public int nextInt() => int.Parse(tokens[next++]);
        public void close() { }
    }
}
