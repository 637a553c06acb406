/*
 * Pins down the mapping's XML contract and change notification. The helpers write to and parse
 * from in-memory UTF-8 XML with one shared serializer. The facts check element layout, defaults
 * for absent members, round-tripping of unknown elements, which assignments raise PropertyChanged,
 * and what binary serialization keeps.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Branonor.SpiraTest.AddOns.MTMImporter.SpiraImportExport;
using Xunit;

public class MappingTests
{
    /// <summary>
    /// The root element must carry this namespace, or the data contract serializer rejects it on
    /// read.
    /// </summary>
    const string Ns = "http://schemas.datacontract.org/2004/07/Branonor.SpiraTest.Web.Services.v4_0.DataObjects";
    static readonly DataContractSerializer Serializer = new(typeof(RemoteReleaseTestCaseMapping));

    static string Write(RemoteReleaseTestCaseMapping mapping)
    {
        var stream = new MemoryStream();
        Serializer.WriteObject(stream, mapping);
        return Encoding.UTF8.GetString(stream.ToArray());
    }

    static RemoteReleaseTestCaseMapping Parse(string xml) =>
        (RemoteReleaseTestCaseMapping)Serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(xml)));

    /// <summary>
    /// Wraps bare member elements in a root element so facts can supply partial or unexpected
    /// content.
    /// </summary>
    static RemoteReleaseTestCaseMapping Read(string body) =>
        Parse($"<RemoteReleaseTestCaseMapping xmlns=\"{Ns}\">{body}</RemoteReleaseTestCaseMapping>");

    [Fact]
    public void WritesAndReadsTheDataContract()
    {
        var xml = Write(new RemoteReleaseTestCaseMapping { ReleaseId = 3, TestCaseId = 9 });
        Assert.StartsWith($"<RemoteReleaseTestCaseMapping xmlns=\"{Ns}\"", xml);
        Assert.EndsWith("><ReleaseId>3</ReleaseId><TestCaseId>9</TestCaseId></RemoteReleaseTestCaseMapping>", xml);
        var mapping = Parse(xml);
        Assert.Equal((3, 9), (mapping.ReleaseId, mapping.TestCaseId));
        // An absent member keeps its default, so ReleaseId reads as 0.
        Assert.Equal(0, Read("<TestCaseId>9</TestCaseId>").ReleaseId);
    }

    [Fact]
    public void KeepsUnknownMembers() =>
        Assert.Contains("<Note>new</Note>", Write(Read("<Note>new</Note><ReleaseId>3</ReleaseId>")));

    [Fact]
    public void NotifiesRealChangesOnly()
    {
        var mapping = new RemoteReleaseTestCaseMapping { ReleaseId = 1 };
        var names = new List<string>();
        mapping.PropertyChanged += (sender, e) => { Assert.Same(mapping, sender); names.Add(e.PropertyName); };
        // Assigning the current value 1 must raise nothing, so only the next two assignments are
        // recorded.
        mapping.ReleaseId = 1;
        mapping.ReleaseId = 2;
        mapping.TestCaseId = 4;
        Assert.Equal(new[] { "ReleaseId", "TestCaseId" }, names);
    }

    [Fact]
    public void RoundTripsThroughBinaryFormatterWithoutExtensionData()
    {
        var stream = new MemoryStream();
        var formatter = new BinaryFormatter();
        formatter.Serialize(stream, Read("<Note>new</Note><ReleaseId>3</ReleaseId><TestCaseId>9</TestCaseId>"));
        // Rewinds the stream, which Serialize left at its end.
        stream.Position = 0;
        var copy = (RemoteReleaseTestCaseMapping)formatter.Deserialize(stream);
        // The unknown Note element survives an XML round trip, but here ExtensionData is expected
        // to come back null.
        Assert.Equal((3, 9, null), (copy.ReleaseId, copy.TestCaseId, copy.ExtensionData));
    }
}
