/*
 * Checks that each service's list of known types lets DataContractSerializer read the replies as
 * the middleware writes them. Read wraps a hand-written body in a root element whose i:type
 * attribute names the contract, and reads it as object, so the serializer can find the type only
 * among the known types it is given. Each test then reads the values back through the interfaces.
 * The last test checks the text that VMxEvent gives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Siemens.VirtualCommisioning.Utilities;
using Siemens.VirtualPlatform.Middleware.Interfaces;
using Xunit;

namespace Siemens.VirtualPlatform.Frontend.WCF.Tests
{
    /// <summary>
    /// Service replies, written as the middleware sends them, read with each service's known types.
    /// </summary>
    public class ServiceReplyTests
    {
        /// <summary>
        /// The contract name that the serializer gives VCResult of a list of interfaces.
        /// </summary>
        private const string ResultOfList = "u:VCResultOfArrayOfanyTypeuHEDJ7Dj";

        /// <summary>
        /// Reads a reply of the given contract type, whose members are in the body.
        /// </summary>
        private static T Read<T>(IEnumerable<Type> knownTypes, string type, string body)
        {
            // The prefixes map to the namespaces the contracts use: i for type attributes, x for
            // primitive values, a for collection items, u for the result contracts, whose
            // namespace comes from their CLR namespace, and d for the contracts named in the vmx
            // namespace.
            var xml = "<Reply i:type=\"" + type + "\" xmlns=\"urn:reply\""
                + " xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\""
                + " xmlns:x=\"http://www.w3.org/2001/XMLSchema\""
                + " xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\""
                + " xmlns:u=\"http://schemas.datacontract.org/2004/07/Siemens.VirtualCommisioning.Utilities\""
                + " xmlns:d=\"http://siemens.com/vmx/datacontracts\">" + body + "</Reply>";
            // Reading as object under a root name fixes no contract in advance; a type in i:type
            // that isn't among knownTypes makes ReadObject throw a SerializationException, so a
            // test fails when its service's list lacks a type.
            var serializer = new DataContractSerializer(typeof(object), "Reply", "urn:reply", knownTypes);
            using (var reader = XmlReader.Create(new StringReader(xml)))
            {
                return (T)serializer.ReadObject(reader);
            }
        }

        [Fact]
        public void EventReplyReadsTheEventWithItsResult()
        {
            // Members of each contract are written in alphabetical order, the order the serializer
            // reads them in by default; an element out of that order would not be read into its
            // member. Enum values are written by member name, here None for 0.
            var args = Read<IVMxEventArgsV1>(VMxWCFObjectMappingConstants.EventServiceKnownTypes, "d:IVMxEventArgs",
                "<d:Event i:type=\"d:IVMxEvent\"><d:ControllerId>3</d:ControllerId><d:EventType>None</d:EventType>"
                + "<d:IsSilent>true</d:IsSilent><d:LParam>7</d:LParam>"
                + "<d:Result i:type=\"u:VCResultOfint\"><u:Success>true</u:Success><u:Value>42</u:Value></d:Result>"
                + "<d:WParam>9</d:WParam></d:Event>");

            Assert.Equal(3u, args.Event.ControllerId);
            Assert.True(args.Event.IsSilent);
            Assert.Equal(7u, args.Event.LParam);
            Assert.Equal(9u, args.Event.WParam);
            // The nested result is read through its own contract name, VCResultOfint, so the event
            // service's known types must hold that type as well.
            Assert.Equal(42, args.Event.Result.Value);
            Assert.True(args.Event.Result.Success);
        }

        [Fact]
        public void BackendReplyReadsTheIdentityWithItsVersion()
        {
            // A result whose value is an interface has the contract name VCResultOfanyType; the
            // value and its nested version each carry their own i:type.
            var result = Read<IVCResult<IVMxBackendIdentityV1>>(VMxWCFObjectMappingConstants.BackendServiceKnownTypes, "u:VCResultOfanyType",
                "<u:Success>true</u:Success><u:Value i:type=\"d:IVMxBackendIdentity\"><d:Family>family</d:Family>"
                + "<d:Version i:type=\"d:IVMxVersion\"><d:Build>5</d:Build><d:Hotfix>4</d:Hotfix><d:Major>1</d:Major>"
                + "<d:Minor>2</d:Minor><d:ServicePack>3</d:ServicePack><d:ToVersionString>1.2</d:ToVersionString></d:Version></u:Value>");

            Assert.True(result.Success);
            Assert.Equal("family", result.Value.Family);
            var version = result.Value.Version;
            // All five parts hold different values, so any two members read into each other's
            // place would make the comparison fail.
            Assert.Equal(new ushort[] { 1, 2, 3, 4, 5 }, new[] { version.Major, version.Minor, version.ServicePack, version.Hotfix, version.Build });
            Assert.Equal("1.2", version.ToVersionString);
        }

        [Fact]
        public void OACommandReplyReadsTheDictionaryRecord()
        {
            var result = Read<IVCResult<IVMxOADictionaryRecordV1>>(VMxWCFObjectMappingConstants.OACommandServiceKnownTypes, "u:VCResultOfanyType",
                "<u:Success>true</u:Success><u:Value i:type=\"d:IVMxOADictionaryRecord\"><d:Access>None</d:Access>"
                + "<d:ComponentNameThisRecordBelongsTo>component</d:ComponentNameThisRecordBelongsTo>"
                + "<d:DataSourceByteOffset>16</d:DataSourceByteOffset><d:ID>5</d:ID><d:Name>record</d:Name>"
                + "<d:Visibility>None</d:Visibility></u:Value>");

            // Access and Visibility are not checked: both are None, which is also what they hold
            // when their element is missing.
            var record = result.Value;
            Assert.Equal("component", record.ComponentNameThisRecordBelongsTo);
            Assert.Equal(16u, record.DataSourceByteOffset);
            Assert.Equal(5u, record.ID);
            Assert.Equal("record", record.Name);
        }

        [Fact]
        public void ComponentReplyReadsSampleDataEntriesOfEachValueType()
        {
            // ResultOfList serves both list replies; the cast succeeds only if the known type with
            // that name has exactly IList of entries as its value type, since IVCResult<T> is not
            // covariant.
            var result = Read<IVCResult<IList<IVMxSampleDataEntryV1>>>(VMxWCFObjectMappingConstants.ComponentServiceKnownTypes, ResultOfList,
                "<u:Success>true</u:Success><u:Value>"
                + "<a:anyType i:type=\"d:IVMxSampleDataEntry\"><d:SampleType>None</d:SampleType><d:UniqueID>1</d:UniqueID><d:Value i:type=\"x:int\">-5</d:Value></a:anyType>"
                + "<a:anyType i:type=\"d:IVMxSampleDataEntry\"><d:SampleType>None</d:SampleType><d:UniqueID>2</d:UniqueID><d:Value i:type=\"x:unsignedInt\">6</d:Value></a:anyType>"
                + "<a:anyType i:type=\"d:IVMxSampleDataEntry\"><d:SampleType>None</d:SampleType><d:UniqueID>3</d:UniqueID><d:Value i:type=\"x:long\">7000000000</d:Value></a:anyType>"
                + "</u:Value>");

            Assert.Equal(new uint[] { 1, 2, 3 }, result.Value.Select(entry => entry.UniqueID));
            // Each x: type yields a different boxed type (int, uint and long), and the objects are
            // compared with Equals, so 6 must come back as 6u and not as int 6; 7000000000 is
            // beyond the int range, which is why it is sent as x:long.
            Assert.Equal(new object[] { -5, 6u, 7000000000L }, result.Value.Select(entry => entry.Value));
        }

        [Fact]
        public void VersionReplyReadsTheElementWithItsComponents()
        {
            var result = Read<IVCResult<IVMxVersionElementV1>>(VMxWCFObjectMappingConstants.VersionServiceKnownTypes, "u:VCResultOfanyType",
                "<u:Success>true</u:Success><u:Value i:type=\"d:IVMxVersionElement\"><d:Components>"
                + "<a:anyType i:type=\"d:IVMxVersionComponent\"><d:Name>first</d:Name><d:Version>1.0</d:Version></a:anyType>"
                + "<a:anyType i:type=\"d:IVMxVersionComponent\"><d:Name>second</d:Name><d:Version>2.0</d:Version></a:anyType>"
                + "</d:Components><d:InternalVersion>3.0.1</d:InternalVersion><d:Name>element</d:Name><d:Version>3.0</d:Version></u:Value>");

            var element = result.Value;
            Assert.Equal("element", element.Name);
            Assert.Equal("3.0", element.Version);
            Assert.Equal("3.0.1", element.InternalVersion);
            Assert.Equal(new[] { "first 1.0", "second 2.0" }, element.Components.Select(component => component.Name + " " + component.Version));
        }

        [Fact]
        public void RealtimeEventReplyReadsBothSyncNames()
        {
            var result = Read<IVCResult<IVMxRealtimeEventSyncronisationV1>>(VMxWCFObjectMappingConstants.RealtimeEventServiceKnownTypes, "u:VCResultOfanyType",
                "<u:Success>true</u:Success><u:Value i:type=\"d:IVMxRealtimeEventSyncronisation\">"
                + "<d:SyncElementExecuteDoneName>executeDone</d:SyncElementExecuteDoneName>"
                + "<d:SyncElementTransactDoneName>transactDone</d:SyncElementTransactDoneName></u:Value>");

            Assert.Equal("executeDone", result.Value.SyncElementExecuteDoneName);
            Assert.Equal("transactDone", result.Value.SyncElementTransactDoneName);
        }

        [Fact]
        public void ProjectReplyReadsTheVCPInfos()
        {
            // The entries are empty elements, since the VCPInfo contract has no members; the test
            // checks only that two objects are created through its contract name, IVMxVCPInfo.
            var result = Read<IVCResult<List<IVMxVCPInfoV1>>>(VMxWCFObjectMappingConstants.ProjectServiceKnownTypes, ResultOfList,
                "<u:Success>true</u:Success><u:Value>"
                + "<a:anyType i:type=\"d:IVMxVCPInfo\"/><a:anyType i:type=\"d:IVMxVCPInfo\"/></u:Value>");

            Assert.True(result.Success);
            Assert.Equal(2, result.Value.Count);
            Assert.All(result.Value, Assert.NotNull);
        }

        [Fact]
        public void EventToStringShowsTheEventAndItsResultOnOneLine()
        {
            // EventType is left unset, so its default of 0 shows as None.
            var vmxEvent = new VMxEvent { ControllerId = 3, IsSilent = true, LParam = 7, WParam = 9, Result = new VCResult<int>(42, true) };

            // The part after Result= comes from VCResult's own ToString, which is why Value=
            // follows it directly.
            Assert.Equal("VMxEvent: ControllerId=3, Type=None, Result=Value=42, Success=True, IsSilent=True, LParam=7, WParam=9", vmxEvent.ToString());
        }
    }
}
