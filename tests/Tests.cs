using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Soldemex.Test;

namespace Soldemex.Tests
{
    [TestClass]
    public class AssertThrowsTests
    {
        [TestMethod]
        public void HandsBackTheExceptionOfTheTypeOrADerivedOne()
        {
            Exception thrown = new ArgumentNullException();
            Assert.AreSame(thrown, TestUtils.AssertThrows(typeof(ArgumentNullException), delegate { throw thrown; }));
            Assert.AreSame(thrown, TestUtils.AssertThrows(typeof(ArgumentException), delegate { throw thrown; }));
        }

        [TestMethod]
        public void FailsOnAnotherTypeOrNone()
        {
            Assert.ThrowsExactly<AssertFailedException>(delegate
            {
                TestUtils.AssertThrows(typeof(ArgumentException), delegate { throw new InvalidOperationException(); });
            });
            AssertFailedException e = Assert.ThrowsExactly<AssertFailedException>(delegate
            {
                TestUtils.AssertThrows(typeof(ArgumentException), delegate { });
            });
            StringAssert.Contains(e.Message, "no exception was thrown");
        }
    }
}
