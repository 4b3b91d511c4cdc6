// Does the host's part: creates the component, sets its paths, hands it a logger and a workspace, and runs it.
using System;
using System.Collections.Generic;
using TraceLabSDK;
using TraceLabSDK.LogService;

namespace components
{
    class Program : IWorkspace
    {
        public void Store(string name, object value)
        {
            Console.WriteLine(name + ": " + string.Join(" ", (IEnumerable<string>)value));
        }

        static void Main(string[] args)
        {
            AddOne component = new AddOne(new ComponentLogger());
            Config config = (Config)component.Configuration;
            config.setInputFile(args[0]);
            config.setOutputFile(args[1]);
            component.Workspace = new Program();
            component.Compute();
        }
    }
}
