/*
 * Declares a void delegate type whose handlers take one ByteArgs argument.
 */
using System.Security.Cryptography;
using valnelia;

namespace valnelia
{
    public delegate void BytesDownloadedEventHandler(ByteArgs e);
}
