// Stand-in for the called members of TraceLab's SDK, which is not served here.
using System;
using System.Collections.Generic;

namespace TraceLabSDK
{
    using TraceLabSDK.LogService;

    public enum IOSpecType { Output }

    public interface IWorkspace
    {
        void Store(string name, object value);
    }

    public abstract class BaseComponent
    {
        protected BaseComponent(ComponentLogger log) => Logger = log;

        public ComponentLogger Logger { get; }
        public object Configuration { get; set; }
        public IWorkspace Workspace { get; set; }

        public abstract void Compute();
    }
}

namespace TraceLabSDK.Component
{
    public class TagAttribute : Attribute
    {
        public TagAttribute(string tag) { }
    }
}

namespace TraceLabSDK.Component.Config
{
    public class ComponentAttribute : Attribute
    {
        public string Name, Description, Author, Version;
        public Type ConfigurationType;
    }
}

namespace TraceLabSDK.Types.DataStructures
{
    public class IOSpecAttribute : Attribute
    {
        public IOSpecType IOType;
        public string Name;
        public Type DataType;
    }
}

namespace TraceLabSDK.Types.Generics.Collections
{
    public class StringList : List<string> { }
}

namespace TraceLabSDK.LogService
{
    /// <summary>
    /// This logger only prints to the console, whereas TraceLab's own logger passes messages to its
    /// logging service.
    /// </summary>
    public class ComponentLogger
    {
        public void Trace(string message) => Console.WriteLine(message);
        public void Info(Exception error) => Console.WriteLine(error.Message);
    }
}
