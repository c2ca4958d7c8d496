// Stand-in for the outside generator program that PDF3DForm runs once per placeholder, which
// cannot be had here. Called as "-state FILE -silent", it reads the state and appends one line to
// a log beside OutputFileName (OUTPUT.pdf gives OUTPUT.log): the AnnotationNumber, the
// PreferredInterfaceName and the InputFileName values, tab-separated. It exits with 1 when the
// state, the output or an input file is missing.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GeneratorStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            int state = Array.IndexOf(args, "-state");
            if (state < 0 || state + 1 >= args.Length || !File.Exists(args[state + 1]))
            {
                Console.Error.WriteLine("state file not found");
                return 1;
            }
            XElement settings = XElement.Load(args[state + 1]);
            string output = settings.Element("OutputFileName").Attribute("value").Value;
            string[] inputs = settings.Elements("Assembly")
                .Select(a => a.Element("InputFileName").Attribute("value").Value).ToArray();
            foreach (string file in inputs.Concat(new[] { output }).Where(f => !File.Exists(f)))
            {
                Console.Error.WriteLine("file not found: " + file);
                return 1;
            }
            string line = settings.Element("MergeMode").Element("AnnotationNumber").Attribute("value").Value
                + "\t" + settings.Element("DefaultAssemblyProperties").Element("PreferredInterfaceName").Attribute("value").Value
                + "\t" + string.Join("\t", inputs);
            File.AppendAllText(Path.ChangeExtension(output, ".log"), line + Environment.NewLine);
            return 0;
        }
    }
}
