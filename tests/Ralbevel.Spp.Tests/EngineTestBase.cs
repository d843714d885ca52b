/*
 * Every test class derives from this base, and xUnit builds a new instance for each test, so the
 * constructor reloads the static Engine from engine-seed.xml before every test. Because that
 * engine is shared by all tests, the assembly attribute turns off parallel runs; otherwise one
 * test's reload could wipe another test's jobs midway.
 */
using System;
using System.IO;
using TotalAgilityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralbevel.Spp.Tests
{
    /// <summary>Starts every test on a fresh engine seeded from engine-seed.xml.</summary>
    public abstract class EngineTestBase
    {
        /// <summary>
        /// The tests compare engine results against these ids, so they hold only while
        /// engine-seed.xml gives its resources, group and process the same ids.
        /// </summary>
        protected const string Ada = "R0000000000000000000000000000001";
        protected const string Ben = "R0000000000000000000000000000002";
        protected const string Cleo = "R0000000000000000000000000000003";
        protected const string Approvers = "G0000000000000000000000000000001";
        protected const string AccessRequest = "P0000000000000000000000000000001";

        protected EngineTestBase()
        {
            Engine.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "engine-seed.xml"));
        }

        protected static string SessionOf(string ntName)
        {
            using (PlatformManager pm = new PlatformManager())
                return pm.GetSessionId(ntName, 7).SessionID;
        }

        protected static Variable Var(string name, short type, object value)
        {
            return new Variable(name, type, value);
        }
    }
}
