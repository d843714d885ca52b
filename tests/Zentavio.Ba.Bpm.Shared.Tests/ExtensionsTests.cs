/*
 * Tests shared helpers: exception formatting, method entry and exit messages built through
 * reflection, an Each helper over sequences, data-contract XML serialization, and value equality
 * of process phases. Expected strings are compared exactly, so any change to the helpers' wording
 * or layout breaks these tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Xunit;
using Zentavio.Ba.Bpm.Shared.ProcessPhases;

namespace Zentavio.Ba.Bpm.Shared.Tests
{
    public class ExtensionsTests
    {
        [Fact]
        public void ProducePrintableFormat_IndentsEachInnerException()
        {
            var exception = new InvalidOperationException("outer", new ArgumentException("inner"));
            var nl = Environment.NewLine;

            // The outer message is not indented, while the inner exception's text is indented by
            // three spaces inside its own markers. No stack trace appears because neither
            // exception was thrown.
            Assert.Equal(
                "--- Exception: System.InvalidOperationException ---" + nl +
                "outer" + nl +
                "--- Inner Exception: System.ArgumentException ---" + nl +
                "   inner" + nl +
                "--- End Inner Exception ---" + nl +
                "--- End Exception ---",
                exception.ProducePrintableFormat());
            // A null exception formats as an empty string.
            Assert.Equal(string.Empty, ((Exception)null).ProducePrintableFormat());
        }

        [Fact]
        public void ProducePrintableFormat_AddsTheStackTraceOfAThrownException()
        {
            Exception thrown;
            // Throwing gives the exception a stack trace; the flag true includes it in the text,
            // false leaves it out.
            try { throw new InvalidOperationException("boom"); }
            catch (Exception ex) { thrown = ex; }

            Assert.Contains(thrown.StackTrace, thrown.ProducePrintableFormat(true));
            Assert.DoesNotContain(thrown.StackTrace, thrown.ProducePrintableFormat(false));
        }

        /// <summary>
        /// An empty target that exists only for its parameter names, which the entering message
        /// reads through reflection.
        /// </summary>
        private static void Sample(string first, string second, string third) { }

        [Fact]
        public void GetEnteringMessage_PairsNamesWithValuesAndMarksMissingOnes()
        {
            MethodBase method = typeof(ExtensionsTests).GetMethod("Sample", BindingFlags.NonPublic | BindingFlags.Static);

            // Two values for three parameters: each name is paired with its value in order, the
            // third gets the placeholder, and every pair ends with a comma, the last one too.
            Assert.Equal(
                "Entering Sample... Parameters received: first 'a',second 'b',third 'Not specified in the logging code',",
                method.GetEnteringMessage(new List<string> { "a", "b" }));
            Assert.Equal("Leaving Sample...", method.GetLeavingMessage());
        }

        [Fact]
        public void Each_RunsTheActionOnEveryItemInOrder()
        {
            var seen = new List<int>();
            new[] { 3, 1, 2 }.Each(seen.Add);

            Assert.Equal(new[] { 3, 1, 2 }, seen);
        }

        [Fact]
        public void Serialize_WritesIndentedDataContractXml()
        {
            // Indentation puts line breaks into the XML, and the phase appears as its combined
            // value; a null input gives null, not empty XML.
            var xml = SerializationHelper<ProcessPhase>.Serialize(StaffTransferPhases.Create);

            Assert.Contains("<Value>StaffTransferCreate</Value>", xml);
            Assert.Contains(Environment.NewLine, xml);
            Assert.Null(SerializationHelper<ProcessPhase>.Serialize(null));
        }

        [Fact]
        public void ProcessPhase_IsEqualByValueAndSurvivesTheWire()
        {
            // Built from its two parts, this phase is a new instance, so the checks below show
            // that == and GetHashCode compare values, not references.
            var phase = new ProcessPhase("AdHocTask", "Create");
            var serializer = new DataContractSerializer(typeof(ProcessPhase));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, phase);
            stream.Position = 0;
            // A DataContractSerializer round trip keeps the phase equal to the predefined one.
            var read = (ProcessPhase)serializer.ReadObject(stream);

            Assert.True(phase == AdHocTaskPhases.Create);
            Assert.Equal(AdHocTaskPhases.Create.GetHashCode(), phase.GetHashCode());
            Assert.True(read == AdHocTaskPhases.Create);
            Assert.True(phase != AdHocTaskPhases.TaskComplete);
            // Comparing with null gives false instead of throwing.
            Assert.False(phase == null);
            // ToString joins the two parts with no separator: "AdHocTask" + "Create".
            Assert.Equal("AdHocTaskCreate", phase.ToString());
        }
    }
}
