/*
 * Checks ActivateForm's AES helpers and computer id: strings that round trip through Base64,
 * buffer transforms that depend on position and undo themselves, their error messages, file
 * encryption in place that carries its IV, and a stable non-zero id.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using BrimeRo.CommonObjects;
using Xunit;

public class EncryptionTests
{
    /// <summary>
    /// Sixteen ASCII bytes each: a 128-bit AES key and a one-block IV.
    /// </summary>
    static readonly byte[] key = Encoding.ASCII.GetBytes("0123456789abcdef");
    static readonly byte[] iv = Encoding.ASCII.GetBytes("fedcba9876543210");

    [Fact]
    public void StringEncryptsToBase64AndDecryptsBack()
    {
        string encrypted = ActivateForm.AESEncryptDecryptStr("OS:some report", ActivateForm.EncryptType.Encryption);

        // Decoding the Base64 must not give back the plain text, so the output is ciphertext and
        // not just encoded text.
        Assert.NotEqual("OS:some report", Encoding.UTF8.GetString(Convert.FromBase64String(encrypted)));
        Assert.Equal("OS:some report", ActivateForm.AESEncryptDecryptStr(encrypted, ActivateForm.EncryptType.Decryption));
        // An empty input must come back empty, not as a Base64 block.
        Assert.Equal(string.Empty, ActivateForm.AESEncryptDecryptStr("", ActivateForm.EncryptType.Encryption));
    }

    [Fact]
    public void BufferAtAnOffsetDecryptsWholeAndItsTailAlone()
    {
        byte[] plain = Encoding.ASCII.GetBytes("a part of a stream that is longer than two blocks of AES");
        byte[] buffer = (byte[])plain.Clone();
        ActivateForm.AESEncryptDecryptBuffer(buffer, 100, key, iv);
        Assert.NotEqual(plain, buffer);

        // These bytes were transformed at stream position 100 + 37 = 137, so passing 137 for the
        // slice alone must give back the plain tail without the bytes before it.
        byte[] tail = buffer.Skip(37).ToArray();
        ActivateForm.AESEncryptDecryptBuffer(tail, 137, key, iv);
        Assert.Equal(plain.Skip(37).ToArray(), tail);

        // Repeating the same call restores the whole buffer, so one method both encrypts and
        // decrypts.
        ActivateForm.AESEncryptDecryptBuffer(buffer, 100, key, iv);
        Assert.Equal(plain, buffer);
    }

    [Fact]
    public void BufferErrorsThrowTheirMessages()
    {
        Exception empty = Assert.Throws<Exception>(() => ActivateForm.AESEncryptDecryptBuffer(new byte[0], 0, key, iv));
        Assert.Equal("Failed to encrypt decrypt buffer, the input buffer can't be null", empty.Message);

        // A 5-byte key is not a valid AES size, and the next assertion requires a detail after the
        // message prefix.
        Exception badKey = Assert.Throws<Exception>(() => ActivateForm.AESEncryptDecryptBuffer(new byte[8], 0, new byte[5], iv));
        Assert.StartsWith("Failed to encrypt buffer, return error:", badKey.Message);
        Assert.NotEqual("Failed to encrypt buffer, return error:", badKey.Message);
    }

    [Fact]
    public void FileEncryptedWithIVTagDecryptsInPlace()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "the content of a file");

        Assert.True(ActivateForm.AESEncryptFile(path, 16, key, 16, iv, true));
        Assert.NotEqual("the content of a file", File.ReadAllText(path));
        // Passing no IV relies on the file carrying the IV written because the last encrypt
        // argument was true.
        Assert.True(ActivateForm.AESDecryptFile(path, 16, key, 0, null));
        Assert.Equal("the content of a file", File.ReadAllText(path));
        File.Delete(path);
    }

    [Fact]
    public void ComputerIdIsTheSameOnEveryCall()
    {
        // Zero is not accepted as an id, and repeated calls must agree.
        Assert.NotEqual(0u, ActivateForm.GetComputerId());
        Assert.Equal(ActivateForm.GetComputerId(), ActivateForm.GetComputerId());
    }
}
