// Stands in for the document-capture program: it creates the custom-code classes and calls their methods.
using System;
using CustomCodeSamples;

if (args.Length == 2 && args[0] == "lookup")
{
    string[] fields = new Autofill().SampleLookup(args[1], null, null);
    Console.WriteLine(fields == null ? $"No match for {args[1]}" : $"Account number: {fields[0]}\nCompany name: {fields[1]}");
    return 0;
}
if (args.Length >= 2 && args[0] == "export")
{
    string error = new Export().SampleExport(args[1], args[2..]);
    Console.WriteLine(error == "" ? $"Wrote {args[1]}.txt" : error);
    return error == "" ? 0 : 1;
}
Console.WriteLine("usage: lookup KEY | export PATH VALUE...");
return 1;
