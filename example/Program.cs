// The host's part: makes a LuaState, binds the wraps into it and runs the Lua file named by the
// first argument. A Lua error goes to standard error and ends it with exit code 1.
using LuaInterface;
using System;
using System.IO;

public class Program
{
    public static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- SCRIPT.lua");
            return 1;
        }
        LuaState L = new LuaState();
        LuaBinder.Bind(L);
        try
        {
            L.DoString(File.ReadAllText(args[0]));
        }
        catch (LuaException e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
        return 0;
    }
}
