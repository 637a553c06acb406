/*
 * Reads a mapping as data contract XML from standard input, prints its ids, sets ReleaseId from
 * the first argument and writes it back as indented XML.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using Branonor.SpiraTest.AddOns.MTMImporter.SpiraImportExport;

var serializer = new DataContractSerializer(typeof(RemoteReleaseTestCaseMapping));
var mapping = (RemoteReleaseTestCaseMapping)serializer.ReadObject(Console.OpenStandardInput());
Console.WriteLine($"ReleaseId {mapping.ReleaseId}, TestCaseId {mapping.TestCaseId}");
// Subscribed before the assignment below so that change is printed.
mapping.PropertyChanged += (sender, e) => Console.WriteLine($"{e.PropertyName} changed");
mapping.ReleaseId = int.Parse(args[0]);
using (var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
    serializer.WriteObject(writer, mapping);
Console.WriteLine();
