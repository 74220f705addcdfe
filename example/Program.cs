/*
 * Prints each value a new Settings exposes, then calls TestUtils.AssertThrows with a delegate that
 * throws the expected type.
 */
using System;
using Soldemex.Test;

namespace Soldemex.Example
{
    public class Program
    {
        public static void Main()
        {
            Settings settings = new Settings();
            Console.WriteLine("UserId: {0}\nDir: {1}\nLicense: {2}\nSysDB: {3}\nSoldemexDB: {4}\nIOF: {5}\nSoldemexDllPath: {6}",
                settings.UserId, settings.Dir, settings.License, settings.SysDB,
                settings.SoldemexDB, settings.IOF, settings.SoldemexDllPath);
            // The thrown type matches the expected one, so the check passes and returns the thrown
            // exception instance.
            Exception ex = TestUtils.AssertThrows(typeof(InvalidOperationException),
                delegate { throw new InvalidOperationException(); });
            Console.WriteLine("AssertThrows handed back: " + ex.GetType());
        }
    }
}
