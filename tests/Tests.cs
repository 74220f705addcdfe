/*
 * Unit tests check two things. First, TestUtils.AssertThrows returns the thrown exception when its
 * type matches the expected type or derives from it, and fails otherwise. Second, Settings reads
 * each value from test.settings.xml in the application folder; the tests rewrite that file between
 * reads.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Soldemex.Test;
using Soldemex.Util;

namespace Soldemex.Tests
{
    [TestClass]
    public class Tests
    {
        [TestMethod]
        public void AssertThrowsHandsBackTheExceptionOfTheTypeOrADerivedOne()
        {
            Exception thrown = new ArgumentNullException();
            Assert.AreSame(thrown, TestUtils.AssertThrows(typeof(ArgumentNullException), delegate { throw thrown; }));
            // ArgumentNullException derives from ArgumentException, so expecting the base type
            // also passes and returns the same object.
            Assert.AreSame(thrown, TestUtils.AssertThrows(typeof(ArgumentException), delegate { throw thrown; }));
        }

        [TestMethod]
        public void AssertThrowsFailsOnAnotherTypeOrNone()
        {
            Assert.ThrowsExactly<AssertFailedException>(delegate
                { TestUtils.AssertThrows(typeof(ArgumentException), delegate { throw new InvalidOperationException(); }); });
            // The empty delegate throws nothing, and that must also fail the check.
            AssertFailedException e = Assert.ThrowsExactly<AssertFailedException>(delegate
                { TestUtils.AssertThrows(typeof(ArgumentException), delegate { }); });
            StringAssert.Contains(e.Message, "no exception was thrown");
        }

        private static string Values()
        {
            Settings s = new Settings();
            return string.Join(",", s.UserId, s.Dir, s.License, s.SysDB, s.SoldemexDB, s.IOF, s.SoldemexDllPath);
        }

        [TestMethod]
        public void SettingsReadsEachElementAndThrowsWithoutIt()
        {
            string file = Path.Combine(EnvironmentExt.AppDir, "test.settings.xml");
            string shipped = File.ReadAllText(file);
            // Reads once with the shipped file, which must load without throwing.
            Values();
            File.WriteAllText(file, "<s><UserID>u</UserID><Dir>d</Dir><License>l</License><SysDB>s</SysDB>"
                + "<SoldemexDB>x</SoldemexDB><IOF>i</IOF><SoldemexDllPath>p</SoldemexDllPath></s>");
            Assert.AreEqual("u,d,l,s,x,i,p", Values());
            File.WriteAllText(file, "<s/>");
            // With no child elements, a read ends in a NullReferenceException.
            TestUtils.AssertThrows(typeof(NullReferenceException), delegate { Values(); });
            File.Delete(file);
            TestUtils.AssertThrows(typeof(FileNotFoundException), delegate { Values(); });
            // Puts the shipped content back so later runs read the original file.
            File.WriteAllText(file, shipped);
        }
    }
}
