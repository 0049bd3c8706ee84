/*
 * Adds a Stream extension that copies every remaining byte of one stream into another through a 16
 * KB buffer.
 */
using System.IO;

public static class ExtendUtility
{
    public static void CopyTo(this Stream input, Stream output)
    {
        byte[] buffer = new byte[16 * 1024];
        int read;
        while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, read);
        }
    }
}
