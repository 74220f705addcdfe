/*
 * Runs test code and asserts that it throws the expected exception type, returning the exception
 * for further checks.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Soldemex.Test
{
	public static class TestUtils
	{        
		public  delegate void TestCodeDelegate();
	
		public static Exception AssertThrows
			(Type expectedExceptionType, TestCodeDelegate tc)
		{
			try {
				tc();
			} 
			catch (Exception ex) { 
				// Derived exception types also pass this check.
				Assert.IsInstanceOfType(ex, expectedExceptionType); 
				return ex;
			}

			Assert.Fail("no exception was thrown");
			return null;
		}
	}
}
