using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Velletix.Tests
{
    /// <summary>
    /// The front stand-in's console for one test: what it prints is captured, and its popups read
    /// the given answers.
    /// </summary>
    sealed class FrontConsole : IDisposable
    {
        readonly TextWriter _out = Console.Out;
        readonly TextReader _in = Console.In;
        readonly StringWriter _captured = new StringWriter();

        public FrontConsole(params string[] answers)
        {
            Console.SetOut(TextWriter.Synchronized(_captured));
            Console.SetIn(new StringReader(string.Join(Environment.NewLine, answers)));
        }

        public string Text => _captured.ToString();

        public void Dispose()
        {
            Console.SetOut(_out);
            Console.SetIn(_in);
        }
    }
}
