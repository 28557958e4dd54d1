/*
 * Turns objects into BinaryFormatter byte arrays and back. Serialize reports the byte count
 * through a caller-supplied int pointer.
 */
using System;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace  IXVIRO.Helper
{
    public class Misc
    {
        /// <summary>
        /// The pointer must be valid, since it is written on every path: 0 for null input,
        /// otherwise the serialized length.
        /// </summary>
        public unsafe static byte[] Serialize(object a_InData, int * a_OutLen)
        {            
            if(a_InData == null)
            {
                *a_OutLen = 0;
                return null;
            }
            BinaryFormatter x_Bf = new BinaryFormatter();

            MemoryStream x_Ms = new MemoryStream();
            * a_OutLen = 0;
            
            x_Bf.Serialize(x_Ms, a_InData);
            // GetBuffer can be longer than the data written, so only Position bytes are copied.
            // For example, 40 bytes in a 256-byte buffer gives a 40-byte result.
            int x_Len = (int)x_Ms.Position;
            * a_OutLen = x_Len;
            byte [] x_OutPut = new byte[x_Len];
            byte[] x_Buffer = x_Ms.GetBuffer();
            for(int x_Idx = 0; x_Idx < *a_OutLen; x_Idx ++)
            {
                x_OutPut[x_Idx] = x_Buffer[x_Idx];
            } 
            
			return x_OutPut;
        }
                        
        public static object Deserialize(byte[] a_InData)
        {
            // Null input returns null instead of reaching the formatter.
            if (a_InData == null)
            {
                return null;
            }
            BinaryFormatter x_Bf = new BinaryFormatter();
            MemoryStream x_Ms = new MemoryStream(a_InData);
            x_Ms.Position = 0;            
            return x_Bf.Deserialize(x_Ms);
        }
    }
}
