namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// A function that can be used to encrypt or decrypt buffers.
    /// </summary>
    /// <param name="encrypt">If set to <c>true</c> data is to be encrypted;
    /// otherwise, it should be decrypted.</param>
    /// <param name="data">The buffer to encrypt or decrypt.
    /// May not be null; length may be zero.</param>
    public delegate byte[] BufferEncrypter(bool encrypt, byte[] data);
}
