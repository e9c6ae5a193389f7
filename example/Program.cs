using System;
using System.Xml.Xsl;

// Prints the original string of the CFDI 3.3 invoice whose path is the first argument.
XslCompiledTransform transform = new XslCompiledTransform();
transform.Load(typeof(Cfdi33Xslt));
transform.Transform(args[0], null, Console.Out);
Console.WriteLine();
