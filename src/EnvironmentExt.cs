using System;

namespace Soldemex.Util
{
    public static class EnvironmentExt
    {
        /// The folder of the running program's own files, not the working directory.
        public static string AppDir
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
