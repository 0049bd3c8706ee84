/*
 * Chooses the stream cipher: none, XOR or AES, numbered 0 to 2.
 */
namespace CipherStream
{
    public enum CipherStreamMode
    {
        None = 0,
        XOR = 1,
        AES = 2,
    }
}
