// A stand-in for the Unity engine that prints the log.
using System;
namespace UnityEngine
{
    public class Object
    {
    }
    public static class Debug
    {
        public static void LogFormat(string format, params object[] args) => Console.WriteLine(format, args);
        public static void LogFormat(Object context, string format, params object[] args) =>
            Console.WriteLine(context + ": " + string.Format(format, args));
        public static void LogException(Exception exception) => Console.Error.WriteLine(exception);
    }
}
