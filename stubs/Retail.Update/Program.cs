// Stand-in for Retail.Update.exe (the product's updater program): it updates nothing, it only records the arguments it was started with.
using System;
using System.IO;

namespace Retail.Update
{
    internal static class Program
    {
        /// <summary> Writes its arguments, one a line, to Retail.Update.args beside itself. </summary>
        private static void Main(string[] args)
        {
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Retail.Update.args"), args);
        }
    }
}
