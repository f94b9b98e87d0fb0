// Stand-in for the TinyExe expression library's context (no registry serves it): the functions
// and named variables an expression sees. Parsing and evaluation are in Expression.cs.
using System;
using System.Collections.Generic;

namespace TinyExe
{
    /// <summary>A function body: gets the evaluated arguments, returns the result.</summary>
    public delegate object FunctionDelegate(object[] parameters);

    /// <summary>A named function with the number of arguments it accepts.</summary>
    public class StaticFunction
    {
        public StaticFunction(string name, FunctionDelegate function, int minParameters, int maxParameters)
        {
            Name = name;
            Function = function;
            MinParameters = minParameters;
            MaxParameters = maxParameters;
        }

        public string Name { get; }
        public FunctionDelegate Function { get; }
        public int MinParameters { get; }
        public int MaxParameters { get; }

        /// <summary>Calls the function; throws TinyExeException if the argument count is outside min..max.</summary>
        public object Eval(object[] parameters)
        {
            if (parameters.Length < MinParameters || parameters.Length > MaxParameters)
                throw new TinyExeException($"function '{Name}' takes {MinParameters}..{MaxParameters} arguments, got {parameters.Length}");
            return Function(parameters);
        }
    }

    /// <summary>What an expression can call (Functions) and read by name (Variables).</summary>
    public class Context
    {
        public Dictionary<string, StaticFunction> Functions { get; } = new Dictionary<string, StaticFunction>();
        public Dictionary<string, object> Variables { get; } = new Dictionary<string, object>();
    }

    /// <summary>Bad syntax, an unknown function or variable, a wrong argument count or a non-number.</summary>
    public class TinyExeException : Exception
    {
        public TinyExeException(string message)
            : base(message)
        {
        }
    }
}
