/*
 * Runs the component on files in a fresh temporary folder, with the test class as its workspace so
 * that stored values land in a dictionary the assertions can read. Run sets both paths and the
 * workspace before calling Compute, the same order the example host uses.
 */
using System.Collections.Generic;
using System.IO;
using TraceLabSDK;
using TraceLabSDK.LogService;
using Xunit;

namespace components
{
    public class AddOneTests : IWorkspace
    {
        private readonly Dictionary<string, object> stored = new Dictionary<string, object>();
        /// <summary>
        /// Each test instance gets its own temporary folder; the trailing slash lets file names be
        /// appended directly.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory().FullName + "/";

        void IWorkspace.Store(string name, object value) => stored[name] = value;

        private void Run(string input, string output)
        {
            AddOne component = new AddOne(new ComponentLogger());
            Config config = (Config)component.Configuration;
            config.setInputFile(folder + input);
            config.setOutputFile(folder + output);
            component.Workspace = this;
            component.Compute();
        }

        [Fact]
        public void WritesAndStoresEachIntegerPlusOneUpToTheFirstOtherToken()
        {
            // Reading stops at "x", so 7 is never written: 5, -3 and 10 become 6, -2 and 11.
            File.WriteAllText(folder + "in.txt", "5 -3\n10 x 7");
            Run("in.txt", "out.txt");
            Assert.Equal("6\n-2\n11\n", File.ReadAllText(folder + "out.txt"));
            Assert.Equal(new[] { "6", "-2", "11" }, (IEnumerable<string>)stored["Contents"]);
            // new int[101] joins to 101 zeros, so 101 output lines show that every one of more
            // than a hundred values is written.
            File.WriteAllText(folder + "in.txt", string.Join(" ", new int[101]));
            Run("in.txt", "out.txt");
            Assert.Equal(101, File.ReadAllLines(folder + "out.txt").Length);
        }

        [Fact]
        public void InputOrOutputThatCannotBeOpenedThrowsAndStoresNothing()
        {
            Assert.Throws<java.io.FileNotFoundException>(() => Run("missing.txt", "out.txt"));
            File.WriteAllText(folder + "in.txt", "1");
            // The subfolder does not exist, so opening the writer fails, and the File stub turns
            // that failure into FileNotFoundException.
            Assert.Throws<java.io.FileNotFoundException>(() => Run("in.txt", "missing/out.txt"));
            // Neither failed run may leave anything in the workspace.
            Assert.Empty(stored);
        }
    }
}
