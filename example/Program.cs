/*
 * Round-trips the command-line arguments through Misc serialization, printing the reported byte
 * count and the restored arguments.
 */
using System;
using IXVIRO.Helper;

namespace IXVIRO.Helper.Example
{
    public class Program
    {
        public unsafe static void Main(string[] a_Args)
        {
            Utils.Init();
            int x_Len = 0;
            // The byte count comes back through the pointer.
            byte[] x_Bytes = Misc.Serialize(a_Args, &x_Len);
            Console.WriteLine(x_Len + " bytes");
            Console.WriteLine(string.Join(" ", (string[])Misc.Deserialize(x_Bytes)));
            Utils.Close();
        }
    }
}
