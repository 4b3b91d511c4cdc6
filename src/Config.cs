/*
 * Holds the input and output file paths as plain get/set pairs, which the component reads at the
 * start of Compute.
 */
using System;
using TraceLabSDK;
using TraceLabSDK.Component.Config;

namespace components
{
public class Config : java.lang.Object
{
    public virtual String getInputFile()
    {
        return InputFile;
    }

    public virtual void setInputFile(String value)
    {
        InputFile = value;
    }

    public virtual String getOutputFile()
    {
        return OutputFile;
    }

    public virtual void setOutputFile(String value)
    {
        OutputFile = value;
    }

    private string InputFile;

    private string OutputFile;
}
}
