/*
 * Gives the current application domain's base directory as the program's folder.
 */
using System;

namespace Soldemex.Util
{
    public static class EnvironmentExt
    {
        public static string AppDir
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
