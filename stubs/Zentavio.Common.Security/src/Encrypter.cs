// Stands in for Zentavio.Common.Security.Cryptography.Encrypter of the outside library
// Zentavio.Common.Security. Its algorithm and key are not known and no decoder is written: Decrypt
// refuses. The dashboard calls it only when SNOW_TABLE_API_PWD is set; leave that setting empty.
using System;

namespace Zentavio.Common.Security.Cryptography
{
    public static class Encrypter
    {
        public static string Decrypt(string encryptedText)
        {
            throw new NotSupportedException("Encrypter.Decrypt is outside code that is not available here; leave the encrypted setting empty.");
        }
    }
}
