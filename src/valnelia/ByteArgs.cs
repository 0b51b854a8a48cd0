using System;

namespace valnelia
{
    /// <summary>
    /// Arguments of BytesDownloadedEventHandler.
    /// </summary>
    public class ByteArgs : EventArgs
    {
    }
}
