/*
 * Declares an enum of 128-, 192- and 256-bit AES options, and a struct of four unsigned 32-bit
 * fields.
 */
using System.Security.Cryptography;

namespace PelneDex
{   
    public enum AESBits
    {
        BITS128,
        BITS192,
        BITS256
    };

    internal struct ABCDStruct
    {
        public uint A;
        public uint B;
        public uint C;
        public uint D;
    }

}
