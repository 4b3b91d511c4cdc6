/*
 * Reads whitespace-separated integers from the configured input file and adds one to each. It
 * writes the results one per line to the configured output file and stores them as strings under
 * "Contents" in the workspace. Reading stops at the first token that is not an integer.
 */
using System;
using java.util;
using java.io;

namespace components
{
    using TraceLabSDK;
    using TraceLabSDK.Types.DataStructures;
    using TraceLabSDK.Component;
    using TraceLabSDK.LogService;
    using TraceLabSDK.Component.Config;
    using TraceLabSDK.Types.Generics.Collections;
    using File = java.io.File;
    
    [Component(Name = "Add One", 
    Description = "Reads integers from text file, adds one to each of those integers, and saves this to a new text file.", Author = "Miverio", Version = "1.0",
    ConfigurationType = typeof(Config))]
    [IOSpec(IOType = TraceLabSDK.IOSpecType.Output, Name = "Contents", DataType = typeof(StringList))]
    [Tag("File Reader")]
    
    
    
    public class AddOne : TraceLabSDK.BaseComponent
    {
      
        
        /// <summary>
        /// The same instance is exposed through Configuration, so the paths set there are the ones
        /// Compute reads.
        /// </summary>
        private Config config;
        
        public AddOne(ComponentLogger log) : 
                base(log)
        {
        
            config = new Config();
            Configuration = config;
        }
        
      public override void Compute()
        {
            
            Logger.Trace("Beginning file reader");
           int QtyIntegers = 0;
           
            // Grows as values are read; the count of values read indexes into it.
            int[] IntArray = new int[100];
          StringList ModifiedFile = new StringList();
          String InputFile = config.getInputFile();
          String OutputFile = config.getOutputFile();
        
        Scanner scnr;
          try {
              scnr = new Scanner(new File(InputFile));
              while(scnr.hasNextInt()) 
              {
                    // Doubles the capacity once it is full; for example, the 101st value grows the
                    // array from 100 slots to 200.
                    if (QtyIntegers == IntArray.Length) Array.Resize(ref IntArray, 2 * QtyIntegers);
                    IntArray[QtyIntegers] = scnr.nextInt();
                    QtyIntegers++;
              }
              scnr.close();
          } catch(FileNotFoundException InputError) {
              Logger.Info(InputError);
              // Rethrows after logging, so a missing input file ends the run and no output file is
              // written.
              throw;
          }
        
        
          try {
            java.io.PrintWriter writer = new java.io.PrintWriter(OutputFile);
            int[] IntArray2 = new int[QtyIntegers];
            
            for (int i = 0; i < QtyIntegers; i++)
            {
                
                // For input "3 7 x 5", the loop sees only 3 and 7, so it writes 4 and 8.
                IntArray2[i] = IntArray[i] + 1;
                
                ModifiedFile.Add(IntArray2[i].ToString());
                writer.println(IntArray2[i]);
              
            }
          
            // Closing flushes the writer, and the results are stored in the workspace only after
            // the file is fully written.
            writer.close();
            Workspace.Store("Contents",ModifiedFile);

            
          } catch(FileNotFoundException OutputError) {
              Logger.Info(OutputError);
              throw;
          }
      }
    }
}
